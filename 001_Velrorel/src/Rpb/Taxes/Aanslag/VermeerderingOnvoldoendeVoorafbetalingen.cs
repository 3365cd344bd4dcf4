/*
 * Derives the increase from two amounts computed elsewhere, without reading any declaration or
 * config.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Rpb.Taxes.Aanslag
{
    public class VermeerderingOnvoldoendeVoorafbetalingen
    {
        public double GlobaleVermeerdering { get; }
        public double Voordelen { get; }
        public double Vermeerdering { get; }
        public double TeBetalenVermeerdering { get; }

        public VermeerderingOnvoldoendeVoorafbetalingen(double globaleVermeerdering, double voordelen)
        {
            GlobaleVermeerdering = globaleVermeerdering;
            Voordelen = voordelen;
            // For example, 800 and 300 give 500 before ClampPositive, and TeBetalenVermeerdering
            // takes the same value.
            Vermeerdering = (globaleVermeerdering - voordelen).ClampPositive();
            TeBetalenVermeerdering = Vermeerdering;
        }
    }
}
