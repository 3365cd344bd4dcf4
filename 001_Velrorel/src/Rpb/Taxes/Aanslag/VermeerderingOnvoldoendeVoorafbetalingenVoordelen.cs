/*
 * Pairs each of the four quarterly prepayments from the declaration with its own config rate and
 * sums the four nettos into TotaalVoorafbetalingen.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Rpb.Taxes.Aanslag
{
    public class VermeerderingOnvoldoendeVoorafbetalingenVoordelen
    {
        public Belastbaar Va1 { get; }
        public Belastbaar Va2 { get; }
        public Belastbaar Va3 { get; }
        public Belastbaar Va4 { get; }
        public double TotaalVoorafbetalingen { get; }

        public VermeerderingOnvoldoendeVoorafbetalingenVoordelen(IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig config, IAangifteRpb2019 aangifte)
        {
            Va1 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.PrepaymentFirstQuarter_D), config.TariefVa1);
            Va2 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.PrepaymentSecondQuarter_D), config.TariefVa2);
            Va3 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.PrepaymentThirdQuarter_D), config.TariefVa3);
            Va4 = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.PrepaymentFourthQuarter_D), config.TariefVa4);
            // Afgerond is applied once to the sum, not to each quarter, so Va1 to Va4 keep
            // whatever Netto Belastbaar gave them.
            TotaalVoorafbetalingen = (Va1.Netto + Va2.Netto + Va3.Netto + Va4.Netto).Afgerond();
        }
    }
}
