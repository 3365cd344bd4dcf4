/*
 * Computes the separately taxed items that carry no crisis contribution. Six items each pair one
 * return amount with its config rate. `Totaal` is the plain sum of their `Netto` values.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.Venb.Taxes.Configs;

namespace Velrorel.Venb.Taxes.Aanslag
{
	public class AfzonderlijkBelastbaarZonderCrisisbijdrage
	{
		public Belastbaar TerugbetalingBelastingkredietOenO { get; }
		public Belastbaar VerdelingMaatschapplijkVermogen33 { get; }
		public Belastbaar VerdelingMaatschapplijkVermogen165 { get; }
		public Belastbaar VaaVennootschappenInVereffening { get;}
		public Belastbaar LandbouwSubsidies { get; }
		public Belastbaar LiquidatieReserves { get; }
		public double Totaal { get; }


		public AfzonderlijkBelastbaarZonderCrisisbijdrage(IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig config, IAangifteVenb aangifte)
		{
			// Each line reads one taxonomy rubriek and its matching rate. The two company-asset
			// distribution lines use different rates: 0.33 and 0.165 in `AanslagbiljetConfig`.
			TerugbetalingBelastingkredietOenO = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.RetributionTaxCreditResearchDevelopment_D), config.TariefTerugbetalingBelastingkredietOenO);
			VerdelingMaatschapplijkVermogen33 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SpecialAssessmentPre1990FullPartialDistributionCompanyAssetsRate3300_D), config.TariefVerdelingMaatschappelijkVermogen);
			VerdelingMaatschapplijkVermogen165 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SpecialAssessmentPre1990FullPartialDistributionCompanyAssetsRate1650_D), config.TariefOverschotVerdelingMaatschappelijkVermogen);
			VaaVennootschappenInVereffening = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SpecialAssessmentPre1990BenefitsAllKindCompanyLiquidation_D), config.TariefVoordelenVennootschappenInVereffening);
			LandbouwSubsidies = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D), config.TariefLandbouwsubsidies);
			LiquidatieReserves = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D), config.TariefLiquidatieReserve);

			// Unlike `AfzonderlijkBelastbaarMetCrisisbijdrage`, this sum is not passed through
			// `Afgerond`, so any rounding happens only when `Aanslagbiljet` rounds the overall
			// result.
			Totaal = TerugbetalingBelastingkredietOenO.Netto + VerdelingMaatschapplijkVermogen33.Netto + VerdelingMaatschapplijkVermogen165.Netto + VaaVennootschappenInVereffening.Netto + LandbouwSubsidies.Netto + LiquidatieReserves.Netto;
		}

	}
}
