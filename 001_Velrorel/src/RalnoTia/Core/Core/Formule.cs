/*
 * Carries the parts of one formula calculation: the te beperken bedrag, two teller and noemer
 * pairs, a constant as text, a minus bedrag and the result. It has no logic of its own.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class Formule
    {
        public int TypeFormule { get; set; }
        public double TeBeperkenBedrag { get; set; }
        public double Teller1 { get; set; }
        public double Noemer1 { get; set; }
        public double Noemer1MinBedrag { get; set; }
        public double Teller2 { get; set; }
        public double Noemer2 { get; set; }
        public string Constant { get; set; }
        public double MinusBedrag { get; set; }
        public double Resultaat { get; set; }
        public bool IsTotaalBerekening { get; set; }
    }
}
