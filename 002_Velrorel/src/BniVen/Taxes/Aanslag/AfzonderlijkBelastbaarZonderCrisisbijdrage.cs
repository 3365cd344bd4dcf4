/*
 * Adds two separately taxed amounts that carry no crisis contribution: a research-credit repayment
 * and agricultural subsidies. Each is read from one declaration rubric and taxed at a config rate
 * (1.0 and 0.05 in Aanslagbiljet2019Config).
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;

namespace Velrorel.BniVen.Taxes.Aanslag
{
	public class AfzonderlijkBelastbaarZonderCrisisbijdrage
	{
		public Belastbaar TerugbetalingBelastingkredietOenO { get; }
		public Belastbaar LandbouwSubsidies
		{
			get;
		}
		public double Totaal { get; }

		public AfzonderlijkBelastbaarZonderCrisisbijdrage(IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig config, IAangifteBniVen aangifte)
		{
			TerugbetalingBelastingkredietOenO = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.RetributionTaxCreditResearchDevelopment_D), config.TariefTerugbetalingBelastingkredietOenO);
			LandbouwSubsidies = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D), config.TariefLandbouwsubsidies);
			// Not rounded here; Aanslagbiljet adds it into TotaalAfzonderlijkBelastbaar before its
			// final Afgerond.
			Totaal = TerugbetalingBelastingkredietOenO.Netto + LandbouwSubsidies.Netto;
		}
	}
}
