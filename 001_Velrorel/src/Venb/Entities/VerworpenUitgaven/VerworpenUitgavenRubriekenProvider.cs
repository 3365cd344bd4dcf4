/*
 * Supplies the rubriek ids for verworpen uitgaven as integers taken from AangifteVenbTaxonomie
 * members. It also supplies the ids to be compensated negatively and the total rubriek.
 * GetRubrieken converts the VerworpenUitgaven list on every call, so its result reflects any
 * change made to that public list beforehand.
 */
using System.Collections.Generic;
using System.Linq;

using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.Venb.Entities.VerworpenUitgaven
{
    public class VerworpenUitgavenRubriekenProvider : IVerworpenUitgavenRubriekenProviderService
    {
        /// <summary>
        /// Builds a new list on each call by casting each enum member to its int value, keeping the
        /// order of VerworpenUitgaven; duplicates in the source list would be kept.
        /// </summary>
        public IList<int> GetRubrieken()
        {
            return VerworpenUitgaven.Select(vu => (int) vu).ToList();
        }

        /// <summary>
        /// A public, writable field: adding or removing members changes what every later
        /// GetRubrieken call returns.
        /// </summary>
        public List<AangifteVenbTaxonomie> VerworpenUitgaven = new List<AangifteVenbTaxonomie>
        {
            AangifteVenbTaxonomie.NonDeductibleTaxes_D,
            AangifteVenbTaxonomie.NonDeductibleRegionalTaxesDutiesRetributions_D,
            AangifteVenbTaxonomie.NonDeductibleFinesConfiscationsPenaltiesAllKind_D,
            AangifteVenbTaxonomie.NonDeductiblePensionsCapitalEmployerContributionsEmployerPremiums_D,
            AangifteVenbTaxonomie.NonDeductibleCarExpensesLossValuesCars_D,
            AangifteVenbTaxonomie.NonDeductibleMobilityAllowances_D,
            AangifteVenbTaxonomie.NonDeductibleCarExpensesPartBenefitsAllKind_D,
            AangifteVenbTaxonomie.CostsMobilityAllowancePartBenefitsAllKind_D,
            AangifteVenbTaxonomie.NonDeductibleReceptionBusinessGiftsExpenses_D,
            AangifteVenbTaxonomie.NonDeductibleRestaurantExpenses_D,
            AangifteVenbTaxonomie.NonDeductibleNonSpecificProfessionalClothsExpenses_D,
            AangifteVenbTaxonomie.ExaggeratedInterests_D,
            AangifteVenbTaxonomie.NonDeductibleParticularPortionInterestsLoans_D,
            AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D,
            AangifteVenbTaxonomie.AbnormalBenevolentAdvantages_D,
            AangifteVenbTaxonomie.NonDeductibleSocialAdvantages_D,
            AangifteVenbTaxonomie.NonDeductibleAdvantagesLuncheonSportsCultureEcoVouchers_D,
            AangifteVenbTaxonomie.Liberalities_D,
            AangifteVenbTaxonomie.WriteDownsLossValuesShares_D,
            AangifteVenbTaxonomie.ReversalPreviousExemptions_D,
            AangifteVenbTaxonomie.EmployeeParticipationProfitPremiums_D,
            AangifteVenbTaxonomie.IndemnityMissingCoupon_D,
            AangifteVenbTaxonomie.ExpensesTaxShelterAuthorisedWorks_D,
            AangifteVenbTaxonomie.RegionalPremiumCapitalSubsidiesInterestSubsidies_D,
            AangifteVenbTaxonomie.FeesPaidExecutionAgreementInterestDeduction_D,
            AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D,
            AangifteVenbTaxonomie.NonDeductiblePaymentsCertainStates_D,
            AangifteVenbTaxonomie.NonDeductiblePaymentsHybridMismatches_D,
            AangifteVenbTaxonomie.UnjustifiedExpenses_D,
            AangifteVenbTaxonomie.ReversalDeductionInnovationIncomeSpreadHistoricalExpenses_D,
            AangifteVenbTaxonomie.ReversalDeductionInnovationIncomeNonReinvestmentQualifyingExpenses_D,
            AangifteVenbTaxonomie.IncomeHybridMismatchesNotIncludedInProfit_D,
            AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D,
            AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D,
            AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusNonDeductibleWriteDownStocksDisallowedExpenses_D,
            AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceLegalReferenceManagerSalaryHighestManagerSalary_D,
            AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusLegalMinimumNetTaxableIncomeCorrection_D,
            AangifteVenbTaxonomie.NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D,
            AangifteVenbTaxonomie.OtherDisallowedExpenses_D
        };

        /// <summary>
        /// These ids are written as literals or cast from the enum. Literals must be kept equal to
        /// the values of the enum members named beside them. The result is a fixed-size array, so
        /// Add or Remove on it throws NotSupportedException.
        /// </summary>
        public IList<int> GetNegatiefTeCompenserenRubrieken()
        {
            return new[]
            {
                1201, // NonDeductibleTaxes_D
                (int) AangifteVenbTaxonomie.NonDeductibleRegionalTaxesDutiesRetributions_D
            };
        }

        /// <summary>
        /// Has the same number as the 1240 entry in ManueleRubriekenFix of
        /// AangifteVenbDirectFactory.
        /// </summary>
        public int TotaalRubriek => 1240;



    }
}
