/*
 * Registers a fixed list of numbered tables on a bijlage and binds each table's rubrieken to XBRL
 * concepts through the helpers in XbrlMappingExtensionMethods. Most tables use
 * AddDetailVuKostPctBedrag, which gives two typed dimensions plus Bruto, Pct and final-amount
 * columns. Tables 1205, 1207 and 1208 instead list their EUR columns explicitly with tax-inc
 * concepts.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class VerworpenUitgavenXbrlTable : IBijlageXbrlMapping
    {
        /// <summary>
        /// Each statement adds one table and completes its mapping in a single chain, because every
        /// helper returns the table it was given.
        /// </summary>
        public void AddTo(XbrlBijlage bijlage)
        {
            // With biztaxNetto false, rubriek 5 maps to tmxmlns:DisallowedExpenses1201 rather than
            // a tax-inc concept. Rubrieken 3 and 4 still get tmxmlns:DisallowedExpenses1201Bruto
            // and tmxmlns:DisallowedExpenses1201Pct.
            bijlage.AddTable(1201).AddDetailVuKostPctBedrag("DisallowedExpenses1201", false);
            // With the default netto setting, rubriek 3 maps to
            // tmxmlns:NonDeductibleRegionalTaxesDutiesRetributionsBruto, rubriek 4 to the same
            // name ending in Pct, and rubriek 5 to
            // tax-inc:NonDeductibleRegionalTaxesDutiesRetributions.
            bijlage.AddTable(1202).AddDetailVuKostPctBedrag("NonDeductibleRegionalTaxesDutiesRetributions");
            bijlage.AddTable(1203).AddDetailVuKostPctBedrag("NonDeductibleFinesConfiscationsPenaltiesAllKind");
            bijlage.AddTable(1204).AddDetailVuKostPctBedrag("NonDeductiblePensionsCapitalEmployerContributionsEmployerPremiums");
            // This table has a custom layout: the usual dimensions on rubrieken 1 and 2, then five
            // tax-inc EUR facts on rubrieken 3 to 7, with no tmxmlns Bruto or Pct columns.
            bijlage.AddTable(1205).AddDetailVuDimensionMapping().WithNumericFactMapping(3, "tax-inc:CarExpense").WithNumericFactMapping(4, "tax-inc:LossValueCar").WithNumericFactMapping(5, "tax-inc:NonDeductibleAnnuityNonDeductibleCarExpensesLossValuesCars").WithNumericFactMapping(6, "tax-inc:NonDeductibleCarExpensesLossValuesCars").WithNumericFactMapping(7, "tax-inc:CompensationCarRepairCosts");
            // Table 1234 is registered between 1205 and 1206, and 1235 follows 1206, so the
            // registration sequence does not follow the table numbers.
            bijlage.AddTable(1234).AddDetailVuKostPctBedrag("NonDeductibleMobilityAllowances");
            bijlage.AddTable(1206).AddDetailVuKostPctBedrag("NonDeductibleCarExpensesPartBenefitsAllKind");
            bijlage.AddTable(1235).AddDetailVuKostPctBedrag("CostsMobilityAllowancePartBenefitsAllKind");
            // This table has the same shape as 1205 but only three EUR facts, on rubrieken 3 to 5.
            bijlage.AddTable(1207).AddDetailVuDimensionMapping().WithNumericFactMapping(3, "tax-inc:ReceptionBusinessGiftsExpense").WithNumericFactMapping(4, "tax-inc:NonDeductibleAnnuityNonDeductibleReceptionBusinessGiftsExpenses").WithNumericFactMapping(5, "tax-inc:NonDeductibleReceptionBusinessGiftsExpenses");
            // This uses the same three-column layout as table 1207.
            bijlage.AddTable(1208).AddDetailVuDimensionMapping().WithNumericFactMapping(3, "tax-inc:RestaurantExpense").WithNumericFactMapping(4, "tax-inc:NonDeductibleAnnuityDetailNonDeductibleRestaurantExpenses").WithNumericFactMapping(5, "tax-inc:NonDeductibleRestaurantExpenses");
            bijlage.AddTable(1209).AddDetailVuKostPctBedrag("NonDeductibleNonSpecificProfessionalClothsExpenses");
            bijlage.AddTable(1210).AddDetailVuKostPctBedrag("ExaggeratedInterests");
            bijlage.AddTable(1211).AddDetailVuKostPctBedrag("NonDeductibleParticularPortionInterestsLoans");
            // 2213 is the only table number in this list outside the 12xx range.
            bijlage.AddTable(2213).AddDetailVuKostPctBedrag("ProfitTransferBelgiumAbroad");
            bijlage.AddTable(1212).AddDetailVuKostPctBedrag("AbnormalBenevolentAdvantages");
            bijlage.AddTable(1214).AddDetailVuKostPctBedrag("NonDeductibleSocialAdvantages");
            bijlage.AddTable(1215).AddDetailVuKostPctBedrag("NonDeductibleAdvantagesLuncheonSportsCultureEcoVouchers");
            bijlage.AddTable(1216).AddDetailVuKostPctBedrag("Liberalities");
            bijlage.AddTable(1217).AddDetailVuKostPctBedrag("WriteDownsLossValuesShares");
            bijlage.AddTable(1218).AddDetailVuKostPctBedrag("ReversalPreviousExemptions");
            bijlage.AddTable(1233).AddDetailVuKostPctBedrag("EmployeeParticipationProfitPremiums");
            bijlage.AddTable(1220).AddDetailVuKostPctBedrag("IndemnityMissingCoupon");
            bijlage.AddTable(1232).AddDetailVuKostPctBedrag("ExpensesTaxShelterAuthorisedWorks");
            bijlage.AddTable(1222).AddDetailVuKostPctBedrag("RegionalPremiumCapitalSubsidiesInterestSubsidies");
            bijlage.AddTable(1263).AddDetailVuKostPctBedrag("FeesPaidExecutionAgreementInterestDeduction");
            bijlage.AddTable(1264).AddDetailVuKostPctBedrag("FeesPaidExecutionAgreementIntraGroupTransfer");
            bijlage.AddTable(1223).AddDetailVuKostPctBedrag("NonDeductiblePaymentsCertainStates");
            bijlage.AddTable(1236).AddDetailVuKostPctBedrag("NonDeductiblePaymentsHybridMismatches");
            bijlage.AddTable(1225).AddDetailVuKostPctBedrag("UnjustifiedExpenses");
            bijlage.AddTable(1230).AddDetailVuKostPctBedrag("ReversalDeductionInnovationIncomeSpreadHistoricalExpenses");
            bijlage.AddTable(1231).AddDetailVuKostPctBedrag("ReversalDeductionInnovationIncomeNonReinvestmentQualifyingExpenses");
            bijlage.AddTable(1237).AddDetailVuKostPctBedrag("IncomeHybridMismatchesNotIncludedInProfit");
            bijlage.AddTable(1238).AddDetailVuKostPctBedrag("NonDistributedProfitsControlledForeignCompany");
            // Tables 1226, 1228 and 1229 also pass false, so their rubriek 5 concept stays in
            // tmxmlns, as for 1201.
            bijlage.AddTable(1226).AddDetailVuKostPctBedrag("DisallowedExpenses1226", false);
            bijlage.AddTable(1227).AddDetailVuKostPctBedrag("DiamondSystemApplicationCorrectionPlusNonDeductibleWriteDownStocksDisallowedExpenses");
            bijlage.AddTable(1228).AddDetailVuKostPctBedrag("DisallowedExpenses1228", false);
            bijlage.AddTable(1229).AddDetailVuKostPctBedrag("DisallowedExpenses1229", false);
            bijlage.AddTable(1266).AddDetailVuKostPctBedrag("NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19");
            // This is the last table registered. It uses the default netto setting, which gives
            // tax-inc:OtherDisallowedExpenses on rubriek 5.
            bijlage.AddTable(1239).AddDetailVuKostPctBedrag("OtherDisallowedExpenses");
        }
    }
}
