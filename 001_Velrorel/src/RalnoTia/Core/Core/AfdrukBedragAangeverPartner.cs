/*
 * Holds one print flag plus an AfdrukBedrag for the aangever and one for the partner.
 */
using System.Runtime.InteropServices;

namespace RalnoTia.Core.Core
{
    [ComVisible(true)]
    public class AfdrukBedragAangeverPartner
    {
        public AfdrukBedrag Aangever { get; set; }
        public AfdrukBedrag Partner { get; set; }
        public bool Afdrukken { get; set; }

        /// <summary>
        /// The same afdrukken value goes to both parts and to the outer flag; after that the three
        /// flags are separate and can change independently.
        /// </summary>
        public AfdrukBedragAangeverPartner(double bedragAangever, double bedragPartner, bool afdrukken)
        {
            Aangever = new AfdrukBedrag(bedragAangever, afdrukken);
            Partner = new AfdrukBedrag(bedragPartner, afdrukken);
            Afdrukken = afdrukken;
        }
    }
}
