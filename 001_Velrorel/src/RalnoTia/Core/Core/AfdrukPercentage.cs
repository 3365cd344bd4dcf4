/*
 * Stores a percentage times ten in Bedrag so it can be printed as an amount; 2.5 becomes 25.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class AfdrukPercentage : AfdrukBedrag
    {
        public AfdrukPercentage(double pct, bool afdrukken = true) 
        {
            Bedrag = pct * 10;
            Afdrukken = afdrukken;
        }
    }
}
