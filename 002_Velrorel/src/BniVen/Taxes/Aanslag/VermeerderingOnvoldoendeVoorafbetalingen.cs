/*
 * Computes the prepayment surcharge as the global surcharge minus the advantages from prepayments.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class VermeerderingOnvoldoendeVoorafbetalingen
    {
        #region Properties

        public double GlobaleVermeerdering { get; private set; }
        public double Voordelen { get; private set; }
        public double Vermeerdering { get; private set; }

        public double TeBetalenVermeerdering { get; private set; }

        #endregion

        #region Constructors

        public VermeerderingOnvoldoendeVoorafbetalingen(double globaleVermeerdering, double voordelen)
        {
            GlobaleVermeerdering = globaleVermeerdering;
            Voordelen = voordelen;

            // Rounds the difference first, then applies ClampPositive; TeBetalenVermeerdering
            // simply repeats Vermeerdering.
            Vermeerdering = (globaleVermeerdering - voordelen).Afgerond().ClampPositive();

            TeBetalenVermeerdering = Vermeerdering;
        }

        #endregion
    }
}
