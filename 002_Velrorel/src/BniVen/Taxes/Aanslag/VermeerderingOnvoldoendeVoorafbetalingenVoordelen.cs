/*
 * Values each of the four quarterly prepayments by pairing the declared amount with that quarter's
 * advantage rate, and sums their Netto values. One declaration flag decides whether all four
 * quarters use the Covid19 rates or the standard ones.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;
using Velrorel.Biztax.Aanslag;
namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class VermeerderingOnvoldoendeVoorafbetalingenVoordelen
    {
        public Belastbaar Va1 { get; private set; }
        public Belastbaar Va2 { get; private set; }
        public Belastbaar Va3 { get; private set; }
        public Belastbaar Va4 { get; private set; }

        public double TotaalVoorafbetalingen { get; private set; }

        public VermeerderingOnvoldoendeVoorafbetalingenVoordelen(IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig config, Velrorel.BniVen.Taxes.IAangifteBniVen aangifte)
        {
            // One flag switches all four quarters together; the rates are never mixed between
            // sets.
            var betalingenVerricht = aangifte.GetBool(AangifteBniVenTaxonomie.COVID19AidTemporaryAdjustmentPrepaymentsCalculationForeignCompany_D);
            // Prepayment first/second/third/fourth Quarter
            Va1 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.PrepaymentFirstQuarter_D),
                betalingenVerricht ? config.TariefVa1Covid19 : config.TariefVa1);

            Va2 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.PrepaymentSecondQuarter_D),
                betalingenVerricht ? config.TariefVa2Covid19 : config.TariefVa2);

            Va3 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.PrepaymentThirdQuarter_D),
                betalingenVerricht ? config.TariefVa3Covid19 : config.TariefVa3);

            Va4 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.PrepaymentFourthQuarter_D),
                betalingenVerricht ? config.TariefVa4Covid19 : config.TariefVa4);

            // The four Netto values are summed first and passed through Afgerond once, so they are
            // not rounded quarter by quarter.
            TotaalVoorafbetalingen = (Va1.Netto + Va2.Netto + Va3.Netto + Va4.Netto).Afgerond();
        }
    }
}
