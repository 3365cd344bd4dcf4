/*
 * Weights each quarter's prepayment with that quarter's rate and sums the four Netto values into a
 * rounded TotaalVoorafbetalingen.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.Venb.Taxes.Configs;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class VermeerderingOnvoldoendeVoorafbetalingenVoordelen
    {
        public Belastbaar Va1 { get; }
        public Belastbaar Va2 { get; }
        public Belastbaar Va3 { get; }
        public Belastbaar Va4 { get; }

        public double TotaalVoorafbetalingen { get; }

        public VermeerderingOnvoldoendeVoorafbetalingenVoordelen(IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig config, IAangifteVenb aangifte)
        {
            // Gebruiken van de juiste tarieven op basis van de overheidssteun
            bool isCOVID19Steun = aangifte.GetBool(AangifteVenbTaxonomie.COVID19AidTemporaryAdjustmentPrepaymentsCalculation_D);

            // One flag selects the Covid19 rate set for all four quarters at once, so the two sets
            // are never mixed.
            Va1 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.PrepaymentFirstQuarter_D), isCOVID19Steun ? config.TariefVa1Covid19 : config.TariefVa1);
            Va2 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.PrepaymentSecondQuarter_D), isCOVID19Steun ? config.TariefVa2Covid19 : config.TariefVa2);
            Va3 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.PrepaymentThirdQuarter_D), isCOVID19Steun ? config.TariefVa3Covid19 : config.TariefVa3);
            Va4 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.PrepaymentFourthQuarter_D), isCOVID19Steun ? config.TariefVa4Covid19 : config.TariefVa4);

            // Rounded after summing, not per quarter.
            TotaalVoorafbetalingen = (Va1.Netto + Va2.Netto + Va3.Netto + Va4.Netto).Afgerond();
        }
    }
}
