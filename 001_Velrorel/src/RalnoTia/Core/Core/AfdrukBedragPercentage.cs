/*
 * Adds a percentage field to a printable amount, stored at ten times the value passed in.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class AfdrukBedragPercentage : AfdrukBedrag
    {
        public double Pct;

        public AfdrukBedragPercentage()
        {

        }

        /// <summary>
        /// Only pct is scaled: Set(100, 2.5) stores Bedrag 100 and Pct 25.
        /// </summary>
        public void Set(double bedrag, double pct, bool afdrukken = true)
        {
            Bedrag = bedrag;
            Pct = pct*10;
            Afdrukken = afdrukken;
        }

        public AfdrukBedragPercentage(double bedrag, double pct, bool afdrukken = true)
        {
            Set(bedrag, pct, afdrukken);
        }
    }
}
