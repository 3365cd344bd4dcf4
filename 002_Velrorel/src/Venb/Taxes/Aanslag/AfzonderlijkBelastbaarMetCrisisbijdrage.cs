/*
 * Computes the separately taxed items that carry an additional crisis contribution. Five base
 * items each pair a return amount with its own rate. A crisis contribution is then built on each
 * item's `Netto` at the single crisis rate. The crisis total passes through `Afgerond` on its own,
 * is added to the five base `Netto` values, and the sum passes through `Afgerond` again to give
 * `Totaal`.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.Venb.Taxes.Configs;

namespace Velrorel.Venb.Taxes.Aanslag
{
	public class AfzonderlijkBelastbaarMetCrisisbijdrage
	{
		public Belastbaar BelastbareReservesKredietverenigingen34 { get; }
		public Belastbaar BelastbareReservesKredietverenigingen28 { get; }
		public Belastbaar DividendenAmbachtsOutillageEnHuisvesting { get; }
        public Belastbaar NietVerantwoordeKosten100 { get; }
        public Belastbaar NietVerantwoordeKosten50 { get; }
        public Belastbaar CrisisbijdrageOpBelastbareReservesKredietverenigingen34 { get; }
        public Belastbaar CrisisbijdrageOpBelastbareReservesKredietverenigingen28 { get; }
        public Belastbaar CrisisbijdrageOpDividendenAmbachtsOutillageEnHuisvesting { get; }
        public Belastbaar CrisisbijdrageOpNietVerantwoordeKosten100 { get; }
        public Belastbaar CrisisbijdrageOpNietVerantwoordeKosten50 { get; }
        public double TotaalCrisisBijdrage { get; }
		public double Totaal { get; }

		/// <summary>
		/// Only reads from the return and the config, and all results are fixed at construction.
		/// </summary>
		public AfzonderlijkBelastbaarMetCrisisbijdrage(IAfzonderlijkBelastbaarMetCrisisbijdrage config, IAangifteVenb aangifte)
		{
			// Each base item reads one taxonomy rubriek and pairs it with the rate for that
			// concept. The two credit-association lines use the 0.34 and 0.28 rates from
			// `AanslagbiljetConfig`.
			BelastbareReservesKredietverenigingen34 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentTaxedReservesCreditAssociationsInstitutionsOtherAuthorisedInstitutionsRate3400_D),
				config.TariefBelastbareReservesKredietverenigingen34);
			BelastbareReservesKredietverenigingen28 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentTaxedReservesCreditAssociationsInstitutionsOtherAuthorisedInstitutionsRate2800_D),
				config.TariefBelastbareReservesKredietverenigingen28);
			DividendenAmbachtsOutillageEnHuisvesting = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentDividendsPaidCreditCorporationTradeEquipmentHousingCorporation_D),
				config.TariefDividendenAmbachtsOutillageEnHuisvesting);
            NietVerantwoordeKosten100 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate10000_D),
                config.TariefNietVerantwoordeKosten100);
            NietVerantwoordeKosten50 = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentUnjustifiedExpensesHiddenSurplusProfitsFinancialAdvantagesBenefitsAllKindRate5000_D),
                config.TariefNietVerantwoordeKosten50);
            
            // The crisis lines take each base item's `Netto` as their amount. They must therefore
            // be built after the five base items, and they all use the same
            // `TariefAanvullendeCrisisbijdrage`.
            CrisisbijdrageOpBelastbareReservesKredietverenigingen34 = new Belastbaar(BelastbareReservesKredietverenigingen34.Netto, config.TariefAanvullendeCrisisbijdrage); 
            CrisisbijdrageOpBelastbareReservesKredietverenigingen28 = new Belastbaar(BelastbareReservesKredietverenigingen28.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpDividendenAmbachtsOutillageEnHuisvesting = new Belastbaar(DividendenAmbachtsOutillageEnHuisvesting.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpNietVerantwoordeKosten100 = new Belastbaar(NietVerantwoordeKosten100.Netto, config.TariefAanvullendeCrisisbijdrage);
            CrisisbijdrageOpNietVerantwoordeKosten50 = new Belastbaar(NietVerantwoordeKosten50.Netto, config.TariefAanvullendeCrisisbijdrage);

            // The crisis total goes through `Afgerond` separately, before it is added into
            // `Totaal` below.
            TotaalCrisisBijdrage = (CrisisbijdrageOpBelastbareReservesKredietverenigingen34.Netto + CrisisbijdrageOpBelastbareReservesKredietverenigingen28.Netto 
                    + CrisisbijdrageOpDividendenAmbachtsOutillageEnHuisvesting.Netto + CrisisbijdrageOpNietVerantwoordeKosten100.Netto + CrisisbijdrageOpNietVerantwoordeKosten50.Netto).Afgerond();

            // The base `Netto` values are added to the already processed crisis total, and that
            // sum passes through `Afgerond` once more. For example, base items of 1000 and 500
            // with a crisis total of 30 give 1530 before the final `Afgerond`.
            Totaal = (BelastbareReservesKredietverenigingen34.Netto + BelastbareReservesKredietverenigingen28.Netto +
                      DividendenAmbachtsOutillageEnHuisvesting.Netto + NietVerantwoordeKosten100.Netto + NietVerantwoordeKosten50.Netto +
                      TotaalCrisisBijdrage).Afgerond();
		}
	}
}
