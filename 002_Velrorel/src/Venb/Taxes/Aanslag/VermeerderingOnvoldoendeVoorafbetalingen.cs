/*
 * Turns a global surcharge and a voordelen amount into the surcharge due.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Venb.Taxes.Aanslag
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

            // The difference is rounded first and then passed through ClampPositive;
            // TeBetalenVermeerdering simply repeats the result.
            Vermeerdering = (globaleVermeerdering - voordelen).Afgerond().ClampPositive();

            TeBetalenVermeerdering = Vermeerdering;
        }
    }
}
