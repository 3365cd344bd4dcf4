/*
 * Holds whether a vermindering applies, the Formule used and the total.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class VerminderingBuitenlandseInkomst
    {
        public bool HasVermindering { get; set; }
        public Formule Formule { get; set; }
        public double Totaal { get; set; }
    }
}
