/*
 * Holds whether a vermindering applies, two lists of Formule objects and a total. The lists are
 * null until a caller assigns them.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class VerminderingVervangingsInkomst
    {
        public bool HasVermindering { get; set; }
        public IList<Formule> FormulesVermindering { get; set; }
        public IList<Formule> FormulesEvenredigDeelBelasting { get; set; }
        public double Totaal { get; set; }
    }
}
