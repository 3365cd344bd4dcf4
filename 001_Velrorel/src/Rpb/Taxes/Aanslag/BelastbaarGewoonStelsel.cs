/*
 * Pairs the declared DividendenIntercommunales amount with its config rate and adds a crisis
 * contribution on its Netto at the shared crisis rate. The declared prepayments are then
 * subtracted to give Totaal.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Rpb.Taxes.Aanslag
{
    public class BelastbaarGewoonStelsel
    {
        public Belastbaar DividendenIntercommunales { get; }
        public Belastbaar CrisisbijdrageOpDividendenIntercommunales { get; }
        public double Voorafbetalingen { get; }
        public double Totaal { get; }

        public BelastbaarGewoonStelsel(IBelastbaarGewoonStelselConfig config, IAangifteRpb2019 aangifte)
        {
            DividendenIntercommunales = new Belastbaar(aangifte.GetMonetary(AangifteRpbTaxonomie.TaxableDividendsIntermunicipalAssociationsGranted_D), config.TariefDividendenIntercommunales);
            CrisisbijdrageOpDividendenIntercommunales = new Belastbaar(DividendenIntercommunales.Netto, config.TariefAanvullendeCrisisbijdrage);
            Voorafbetalingen = aangifte.GetMonetary(AangifteRpbTaxonomie.Prepayments_D);
            // Unlike the other totals here, Totaal is not passed through Afgerond and can go
            // negative. For example, nettos of 1000 and 30 with prepayments of 1500 give -470.
            Totaal = DividendenIntercommunales.Netto + CrisisbijdrageOpDividendenIntercommunales.Netto - Voorafbetalingen;
        }
    }
}
