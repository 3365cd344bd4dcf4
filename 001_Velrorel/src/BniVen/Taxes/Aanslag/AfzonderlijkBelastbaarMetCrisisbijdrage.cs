/*
 * Computes the separately assessed unjustified-cost amounts at two rates plus a crisis
 * contribution on each net result, then totals them.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class AfzonderlijkBelastbaarMetCrisisbijdrage
    {
        public Belastbaar NietVerantwoordeKosten100 { get; }
        public Belastbaar NietVerantwoordeKosten50 { get; }

        public Belastbaar CrisisbijdrageOpNietVerantwoordeKosten100 { get; }
        public Belastbaar CrisisbijdrageOpNietVerantwoordeKosten50 { get; }
        public double TotaalCrisisBijdrage { get; }
        public double Totaal { get; }

        public AfzonderlijkBelastbaarMetCrisisbijdrage(IAfzonderlijkBelastbaarMetCrisisbijdrage config, Velrorel.BniVen.Taxes.IAangifteBniVen aangifte)
        {
            // Each Belastbaar pairs an amount read from the return with a rate from config; later
            // steps use its Netto.
            NietVerantwoordeKosten100 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate10000_D), config.TariefNietVerantwoordeKosten100);
            NietVerantwoordeKosten50 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate5000_D), config.TariefNietVerantwoordeKosten50);
            // The contribution base is the Netto of the matching line above, so those two lines
            // must be built first.
            CrisisbijdrageOpNietVerantwoordeKosten100 = new Belastbaar(NietVerantwoordeKosten100.Netto, config.TariefACB0020);
            CrisisbijdrageOpNietVerantwoordeKosten50 = new Belastbaar(NietVerantwoordeKosten50.Netto, config.TariefACB0020);
            // The contributions are summed and passed through Afgerond before they join the total,
            // and Totaal then goes through Afgerond again.
            TotaalCrisisBijdrage = (CrisisbijdrageOpNietVerantwoordeKosten100.Netto + CrisisbijdrageOpNietVerantwoordeKosten50.Netto).Afgerond();
            Totaal = (NietVerantwoordeKosten100.Netto + NietVerantwoordeKosten50.Netto + TotaalCrisisBijdrage).Afgerond();
        }
    }
}
