/*
 * Provides the rubriek numbers that count as disallowed expenses by casting a fixed list of
 * taxonomy enum members to int. It also exposes the total rubriek number and the rubrieken whose
 * negative amounts are offset. When a dossier uses this provider, membership in GetRubrieken
 * decides whether a details request opens the disallowed-expenses screen.
 */
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.BniVen.Entities.Aangifte;
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.BniVen.Entities.VerworpenUitgaven
{
    public class VerworpenUitgavenRubriekenProvider : IVerworpenUitgavenRubriekenProviderService
    {
        /// <summary>
        /// The order of this list is the order GetRubrieken returns. Each number produced is the
        /// enum member's underlying value. Adding or removing a member changes which rubrieken
        /// route to the disallowed-expenses screen. Because the field is public and mutable, a
        /// change made by any holder of the provider shows up in later GetRubrieken calls.
        /// </summary>
        public List<AangifteBniVenTaxonomie> VerworpenUitgaven = new List<AangifteBniVenTaxonomie>
        {
            AangifteBniVenTaxonomie.NonDeductibleTaxes_D,
            AangifteBniVenTaxonomie.NonDeductibleRegionalTaxesDutiesRetributions_D,
            AangifteBniVenTaxonomie.NonDeductibleFinesConfiscationsPenaltiesAllKind_D,
            AangifteBniVenTaxonomie.NonDeductiblePensionsCapitalEmployerContributionsEmployerPremiums_D,
            AangifteBniVenTaxonomie.NonDeductibleCarExpensesLossValuesCars_D,
            AangifteBniVenTaxonomie.NonDeductibleMobilityAllowances_D,
            AangifteBniVenTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D,
            AangifteBniVenTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D,
            AangifteBniVenTaxonomie.NonDeductibleReceptionBusinessGiftsExpenses_D,
            AangifteBniVenTaxonomie.NonDeductibleRestaurantExpenses_D,
            AangifteBniVenTaxonomie.NonDeductibleNonSpecificProfessionalClothsExpenses_D,
            AangifteBniVenTaxonomie.ExaggeratedInterests_D,
            AangifteBniVenTaxonomie.NonDeductibleParticularPortionInterestsLoans_D,
            AangifteBniVenTaxonomie.NonDeductibleExceedingBorrowingCosts_D,
            AangifteBniVenTaxonomie.AbnormalBenevolentAdvantages_D,
            AangifteBniVenTaxonomie.ProfitTransferBelgiumAbroad_D,
            AangifteBniVenTaxonomie.NonDeductibleSocialAdvantages_D,
            AangifteBniVenTaxonomie.NonDeductibleAdvantagesLuncheonSportsCultureEcoVouchers_D,
            AangifteBniVenTaxonomie.Liberalities_D,
            AangifteBniVenTaxonomie.WriteDownsLossValuesShares_D,
            AangifteBniVenTaxonomie.ReversalPreviousExemptions_D,
            AangifteBniVenTaxonomie.EmployeeParticipationProfitPremiums_D,
            AangifteBniVenTaxonomie.IndemnityMissingCoupon_D,
            AangifteBniVenTaxonomie.ExpensesTaxShelterAuthorisedWorks_D,
            AangifteBniVenTaxonomie.RegionalPremiumCapitalSubsidiesInterestSubsidies_D,
            AangifteBniVenTaxonomie.FeesPaidExecutionAgreementInterestDeduction_D,
            AangifteBniVenTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D,
            AangifteBniVenTaxonomie.NonDeductiblePaymentsCertainStates_D,
            AangifteBniVenTaxonomie.NonDeductiblePaymentsHybridMismatches_D,
            AangifteBniVenTaxonomie.UnjustifiedExpenses_D,
            AangifteBniVenTaxonomie.ReversalDeductionInnovationIncomeSpreadHistoricalExpenses_D,
            AangifteBniVenTaxonomie.ReversalDeductionInnovationIncomeNonReinvestmentQualifyingExpenses_D,
            AangifteBniVenTaxonomie.IncomeHybridMismatchesNotIncludedInProfit_D,
            AangifteBniVenTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D,
            AangifteBniVenTaxonomie.DiamondSystemApplicationCorrectionPlusNonDeductibleWriteDownStocksDisallowedExpenses_D,
            AangifteBniVenTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceLegalReferenceManagerSalaryHighestManagerSalary_D,
            AangifteBniVenTaxonomie.DiamondSystemApplicationCorrectionPlusLegalMinimumNetTaxableIncomeCorrection_D,
            AangifteBniVenTaxonomie.NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D,
            AangifteBniVenTaxonomie.OtherDisallowedExpenses_D
        };

        /// <summary>
        /// A fixed total rubriek number that does not depend on the list above.
        /// </summary>
        public int TotaalRubriek => 1240;

        /// <summary>
        /// Builds a new List&lt;int&gt; on each call from the enum values, so a caller that changes
        /// the result does not alter the field. Lookups with Contains scan the list linearly.
        /// </summary>
        public IList<int> GetRubrieken() => VerworpenUitgaven.Select(vu => (int)vu).ToList();

        /// <summary>
        /// Line items 1201 and 1202, the non-deductible and the regional taxes, are the ones whose
        /// negative amounts (refunded taxes) are to be offset.
        /// </summary>
        public IList<int> GetNegatiefTeCompenserenRubrieken()
        {
            // A new array is created on each call. Exposed as IList<int>, it is fixed in size, so
            // Add or Remove on the result throws NotSupportedException, while setting an element
            // by index only affects that caller's copy.
            return new[]
            {
                1201,1202
            };
        }
    }
}
