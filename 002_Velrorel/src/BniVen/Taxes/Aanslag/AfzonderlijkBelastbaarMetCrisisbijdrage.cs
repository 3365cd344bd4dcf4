/*
 * Computes the separately taxed unjustified expenses from two declaration rubrics at the config's
 * two rates (1.0 and 0.5 in Aanslagbiljet2019Config), plus a crisis contribution on each. Each
 * contribution is built from the Netto of its base, so the bases must exist first. The crisis
 * total is rounded on its own, and then the overall total is rounded again.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;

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

		public AfzonderlijkBelastbaarMetCrisisbijdrage(IAfzonderlijkBelastbaarMetCrisisbijdrage config, IAangifteBniVen aangifte)
		{
			NietVerantwoordeKosten100 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate10000_D), config.TariefNietVerantwoordeKosten100);
			NietVerantwoordeKosten50 = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate5000_D), config.TariefNietVerantwoordeKosten50);
			CrisisbijdrageOpNietVerantwoordeKosten100 = new Belastbaar(NietVerantwoordeKosten100.Netto, config.TariefAanvullenCrisisbijdrage);
			CrisisbijdrageOpNietVerantwoordeKosten50 = new Belastbaar(NietVerantwoordeKosten50.Netto, config.TariefAanvullenCrisisbijdrage);
			// Rounded before it is added to Totaal, so Totaal rounds a contribution that is
			// already rounded.
			TotaalCrisisBijdrage = (CrisisbijdrageOpNietVerantwoordeKosten100.Netto + CrisisbijdrageOpNietVerantwoordeKosten50.Netto).Afgerond();
			Totaal = (NietVerantwoordeKosten100.Netto + NietVerantwoordeKosten50.Netto + TotaalCrisisBijdrage).Afgerond();
		}
	}
}
