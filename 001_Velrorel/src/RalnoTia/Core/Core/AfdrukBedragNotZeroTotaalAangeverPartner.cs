/*
 * Combines a total with the aangever and partner amounts it belongs to, and each of the three
 * keeps its own print flag.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class AfdrukBedragNotZeroTotaalAangeverPartner
    {
        public AfdrukBedragNotZero Bedrag { get; set; }
        public AfdrukBedrag Aangever { get; set; }
        public AfdrukBedrag Partner { get; set; }

        /// <summary>
        /// The total prints only when it is nonzero and afdrukken is true, while both parts are
        /// always marked for printing.
        /// </summary>
        public AfdrukBedragNotZeroTotaalAangeverPartner(double bedrag, double aangeverBedrag, double partnerBedrag, bool afdrukken = true)
        {
            Bedrag = new AfdrukBedragNotZero(bedrag);
            Aangever = new AfdrukBedrag(aangeverBedrag);
            Partner = new AfdrukBedrag(partnerBedrag);
            Bedrag.Afdrukken &= afdrukken;
        }

        /// <summary>
        /// The total is the sum of the two parts. The object initializer runs after the
        /// constructor, so the total's flag becomes aangever OR partner and replaces the nonzero
        /// test. The passed objects are stored as they are, not copied.
        /// </summary>
        public AfdrukBedragNotZeroTotaalAangeverPartner(AfdrukBedrag aangever, AfdrukBedrag partner)
        {
            Bedrag = new AfdrukBedragNotZero(aangever.Bedrag+ partner.Bedrag) {Afdrukken = aangever.Afdrukken || partner.Afdrukken};
            Aangever = aangever;
            Partner = partner;
        }
    }
}
