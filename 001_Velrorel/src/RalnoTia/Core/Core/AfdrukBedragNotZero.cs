/*
 * Marks an amount for printing only when it is nonzero, so 0.0 gives false and 12.5 gives true.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class AfdrukBedragNotZero : AfdrukBedrag
    {
        public AfdrukBedragNotZero(double bedrag)
        {
            Bedrag = bedrag;
            Afdrukken = bedrag != 0.0;
        }
    }
}
