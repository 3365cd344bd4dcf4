/*
 * Pairs an amount with a flag that says whether the amount should be printed.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class AfdrukBedrag
    {
        public double Bedrag;
        public bool Afdrukken;

        /// <summary>
        /// A bare instance holds 0 and is not printed, whereas Set and the other constructor
        /// default the flag to true.
        /// </summary>
        public AfdrukBedrag()
        {
            Afdrukken = false;
        }

        public void Set(double bedrag, bool afdrukken = true)
        {
            Bedrag = bedrag;
            Afdrukken = afdrukken;
        }

        public AfdrukBedrag(double bedrag, bool afdrukken = true)
        {
            Set(bedrag, afdrukken);
        }
    }
}
