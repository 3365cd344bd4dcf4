/*
 * Builds the rule set for a VENB Aangifte: AddAssertions registers each rule under a string id,
 * together with a lambda that returns true when the return is consistent and the taxonomy concepts
 * tied to that rule. The private helpers cast AangifteVenbTaxonomie members to the int ids that
 * the base class reads, so the lambdas can name concepts directly. Amounts come back as doubles
 * and are compared against the shared tolerance instead of for exact equality. Every read sits
 * inside a lambda, so values are fetched when a rule is evaluated, not when it is registered. Two
 * date helpers split some rules by whether the tax period starts before a fixed cutoff.
 */
using System;
using System.Linq;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain;
using static Velrorel.Core.Domain.Constraints.GlobalConstraints;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Dossier;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Provides a list of assertions for VENB Aangifte rubrieken.
    /// </summary>
    public class AangifteVenbAssertionsProvider : AangifteAssertionsProviderBase
    {
		/// <summary>
		/// Margin used throughout for comparing double amounts: a value whose magnitude is below
		/// 0.001 counts as zero, and two amounts count as equal when they differ by less than
		/// 0.001. For example, 100.0 and 100.0004 differ by 0.0004 and are treated as equal.
		/// Changing this value loosens or tightens every near-zero and equality rule below at once.
		/// </summary>
		const double tolerance = 0.001;

		/// <summary>
		/// The flag is passed straight to the base constructor; this class does not read it
		/// anywhere else.
		/// </summary>
		public AangifteVenbAssertionsProvider(bool isBiztaxEnabled)
            : base(isBiztaxEnabled)
        {
		}

		/// <summary>
		/// Typed front for AddConstraint, so rules can list their concepts as enum members instead
		/// of repeating int casts. The params array may be empty, as in f_corp_1404 and
		/// f_idtc_5341; an empty list is handed on as an empty int array.
		/// </summary>
		private void Add(string assertionId, Predicate predicate, params AangifteVenbTaxonomie[] conceptsWithErrorSign)
		{
			// Each enum member is cast to its underlying int, keeping the order in which the
			// caller listed them.
			AddConstraint(assertionId, predicate, conceptsWithErrorSign.Select(c => (int)c).ToArray());
		}

		/// <summary>
		/// Looks up the rubriek object for a concept through AangifteManager. Some rules need the
		/// object itself (its IsIngevuld result) rather than just its amount.
		/// </summary>
		private IRubriek GetRubriek(AangifteVenbTaxonomie concept)
		{
			return AangifteManager.GetRubriek((int)concept);
		}

		/// <summary>
		/// Reads a concept as a double through the base Get(int). Every monetary comparison in
		/// AddAssertions goes through this helper or through Get directly.
		/// </summary>
		private double GetMonetary(AangifteVenbTaxonomie concept)
		{
			return Get((int)concept);
		}

		/// <summary>
		/// The base. qualifier targets the int overload in the base class. Without it, the call
		/// would be meant to resolve back into this enum wrapper.
		/// </summary>
		private DateTime GetDate(AangifteVenbTaxonomie concept)
		{
			return base.GetDate((int)concept);
		}

		/// <summary>
		/// Same pattern as GetDate: casts the concept and calls the base int overload explicitly.
		/// </summary>
		private string GetString(AangifteVenbTaxonomie concept)
		{
			return base.GetString((int)concept);
		}

		/// <summary>
		/// Same pattern for boolean concepts. These are used for the flag-driven rules such as
		/// f_rcorp_2123, f_rcorp_2247 and the controlled-foreign rules.
		/// </summary>
		private bool GetBool(AangifteVenbTaxonomie concept)
		{
			return base.GetBool((int)concept);
		}

		/// <summary>
		/// Registers every rule in source order. Each rule id is a string, and the trailing concept
		/// list is the set of concepts passed along with that rule. Rules that return true only
		/// inside an if-branch impose nothing when their condition is false.
		/// </summary>
		protected override void AddAssertions()
        {
            // The assessment year end must fall within the inclusive range from
            // AssessmentYearEndFirst to AssessmentYearEndLast. A date equal to either bound
            // passes.
            AddConstraint("f_corp_1101", () => BiztaxAangifteParameters.AssessmentYearEndFirst <= GetDate(AangifteVenbTaxonomie.AssessmentYearEnd_D) && GetDate(AangifteVenbTaxonomie.AssessmentYearEnd_D) <= BiztaxAangifteParameters.AssessmentYearEndLast, (int)AangifteVenbTaxonomie.AssessmentYearEnd_D);
			// Strictly before: a tax period date equal to the assessment year end fails this rule.
			AddConstraint("f_corp_1102", () => GetDate(AangifteVenbTaxonomie.TaxPeriod_D) < GetDate(AangifteVenbTaxonomie.AssessmentYearEnd_D), (int)AangifteVenbTaxonomie.AssessmentYearEnd_D);

			// The share movement (end minus start) is rounded to cents, with halves rounded away
			// from zero, before it is compared with the limit. For example, a movement of 0.125
			// rounds to 0.13. A decrease gives a negative movement and always passes.
			AddConstraint("f_corp_1107", () => Math.Round(Get((int)AangifteVenbTaxonomie.SharesEnd) - Get((int)AangifteVenbTaxonomie.SharesStart), 2, MidpointRounding.AwayFromZero) <= BiztaxAangifteParameters.LimitExemptInvestmentReserve, (int)AangifteVenbTaxonomie.SharesEnd);

			// The integration-company exemption (start plus end) and the three personnel and bonus
			// exemptions may not both be present; at least one side must be effectively zero.
			Add("f_corp_1109", () =>
			{
				var exemptionAuthorisedIntegrationCompaniesEnd = GetMonetary(AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IEnd);
				var exemptionAuthorisedIntegrationCompaniesStart = GetMonetary(AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IStart);
				// The start and end values are summed without Math.Abs. A sum that is negative, or
				// below 0.001, satisfies the first test on its own.
				var authorisedIntegrationCompanies = exemptionAuthorisedIntegrationCompaniesStart + exemptionAuthorisedIntegrationCompaniesEnd;

				// The three exemption amounts are summed before taking the magnitude. For example,
				// values of 5, -5 and 0 net to 0 and count as absent.
				var exemptions = GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelMiscellaneousExemptions_D) +
							 GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D) +
							 GetMonetary(AangifteVenbTaxonomie.ExemptionTrainingPeriodBonus_D);

				// Passes when either side is effectively empty. For example, a sum of 1000 with
				// exemptions of 0 passes; 1000 with exemptions of 200 fails.
				return (authorisedIntegrationCompanies < tolerance || Math.Abs(exemptions) < tolerance);
			}, AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IEnd);

			Add("f_corp_1202", () =>
			{
				// Fails only when the tonnage-based shipping result is positive while the
				// tonnage-based CITRN profit is below tolerance. A result of zero or less never
				// triggers the rule.
				return !(GetMonetary(AangifteVenbTaxonomie.ShippingResultTonnageBased_D) > 0 && GetMonetary(AangifteVenbTaxonomie.ShippingProfitTonnageBasedCITRN_D) < tolerance);
			}, AangifteVenbTaxonomie.ShippingProfitTonnageBasedCITRN_D);

			Add("f_corp_1237", () =>
			{
				// Accumulated exempt income must be at least the amount deducted for the previous
				// period. Equal amounts pass.
				double accumulated = GetMonetary(AangifteVenbTaxonomie.AccumulatedPEExemptIncomeMovableAssets_D);
				double deducted = GetMonetary(AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D);
				return accumulated >= deducted;
			}, AangifteVenbTaxonomie.AccumulatedPEExemptIncomeMovableAssets_D);

			Add("f_corp_1402", () =>
			{
				// The variable names refer to rubriek numbers. The value from FISCBIJLAGE276T must
				// match the SME personnel exemption in the return.
				double rubriek95 = GetMonetary(AangifteVenbTaxonomie.FISCBIJLAGE276T_ExemptionAdditionalPersonnel);
				double rubriek91 = GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D);

				// Equal within tolerance: 500.0 against 500.0009 passes, while 500.0 against
				// 500.01 fails.
				return Math.Abs(rubriek95 - rubriek91) < tolerance;
			}, AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D);

			Add("f_corp_1403", () =>
			{
				// Exempt gifts may not exceed the liberalities amount. Both are read as plain
				// doubles with no tolerance applied.
				double rubriek80 = GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D);
				double rubriek294 = GetMonetary(AangifteVenbTaxonomie.Liberalities_D);

				return rubriek80 <= rubriek294;
			}, AangifteVenbTaxonomie.ExemptGifts_D);
									   
			// Picks the cap on exempt gifts from the sign of the non-tonnage shipping result. No
			// concepts are passed with this rule.
			Add("f_corp_1404", () =>
			{
				double attribute80 = GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D);  

				double attribute322 = GetMonetary(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D);
				// Only a strictly positive result uses the rate-based cap. Zero or a negative
				// result falls through to the fixed maximum instead.
				if (attribute322 > 0)
				{
					// The cap is the shipping result times RateShippingResultNotTonnageBased,
					// passed through Afgerond. For example, a result of 10000 and a rate of 0.05
					// give 500 before Afgerond is applied.
					double exemptGiftsMaximumAmount = (attribute322 * BiztaxAangifteParameters.RateShippingResultNotTonnageBased).Afgerond();

					return attribute80 <= exemptGiftsMaximumAmount;
				}

				// Reached when the shipping result is zero or negative; the fixed
				// MaximumBedragVrijgesteldeGiften applies.
				return attribute80 <= BiztaxAangifteParameters.MaximumBedragVrijgesteldeGiften;
			});

			Add("f_corp_1405", () =>
			{
				// Only returns that claim exempt gifts must show liberalities of at least
				// MinimumBedragLiberaliteitenBijGiften. With no gifts, the rule passes.
				if (GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D) > 0)
					return GetMonetary(AangifteVenbTaxonomie.Liberalities_D) >= BiztaxAangifteParameters.MinimumBedragLiberaliteitenBijGiften;

				return true;
			}, AangifteVenbTaxonomie.Liberalities_D);

			Add("f_corp_1406", () =>
			{
				// With a negative non-tonnage shipping result, exempt gifts must be exactly zero.
				// This is an exact == test, not a tolerance comparison, so 0.0001 fails.
				if (GetMonetary(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D) < 0)
					return GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D) == 0;

				return true;
			}, AangifteVenbTaxonomie.Liberalities_D);

			Add("f_corp_1453", () =>
			{
				// The two exit-tax taxable amounts (the 1250 and 1500 rate concepts) together may
				// not exceed the remaining fiscal result.
				var expected = GetMonetary(AangifteVenbTaxonomie.ExitTaxRemainingFiscalResult_D);
				var actual = GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D) + GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);

				return expected >= actual;
			}, AangifteVenbTaxonomie.ExitTaxRemainingFiscalResult_D);

			Add("f_rcorp_4182", () =>
			{
				// Losses compensated in the Belgium and no-tax-treaty columns are added together.
				var compensatedTaxLossesBelgiumCITRN = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);
				var compensatedTaxLossesNoTaxTreatyCITRN = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);
				var compensatedTaxLossesCITRN = compensatedTaxLossesBelgiumCITRN + compensatedTaxLossesNoTaxTreatyCITRN;

				var compensableTaxLosses = GetMonetary(AangifteVenbTaxonomie.CompensableTaxLosses_D);

				// The magnitude of the compensable losses is used, so a compensable figure entered
				// as -500 still allows up to 500 to be compensated.
				return compensatedTaxLossesCITRN <= Math.Abs(compensableTaxLosses);
			}, AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D, AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

			Add("f_rcorp_4183", () =>
			{
				// Same two-column sum as f_rcorp_4182, but here it is the sum that is made
				// absolute.
				double bedrag1 = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);
				var bedrag2 = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D);
	
				// The total including treaty losses must cover the magnitude of the column sum.
				// For example, columns summing to -300 require bedrag2 to be at least 300.
				return bedrag2 >= Math.Abs(bedrag1);
			}, AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D, AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

			Add("f_corp_1456", () =>
			{
				// Uses IsIngevuld on the rubriek objects rather than their amounts, so the rule
				// depends on whether each field is filled in, whatever its value.
				bool feesPaidBasisFilled = GetRubriek(AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D).IsIngevuld();
				bool feesCollectedBasisFilled = GetRubriek(AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D).IsIngevuld();

				// Fails only when both the fees-paid and the fees-collected rubrieken are filled
				// in; one, or neither, passes.
				return !(feesPaidBasisFilled && feesCollectedBasisFilled);
			}, AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D, AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D);

			Add("f_corp_2122", () =>
			{
				// The minus and plus corrections for the diamond system are read separately.
				double minusRatingDifferenceFlatRateGrossProfitAccountingGrossProfit = GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionMinus_D);
				double plusRatingDifferenceFlatRateGrossProfitAccountingGrossProfit = GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D);

				// At least one of the two corrections must be below tolerance. Negative values
				// also satisfy the test, because there is no Math.Abs.
				return minusRatingDifferenceFlatRateGrossProfitAccountingGrossProfit < tolerance || plusRatingDifferenceFlatRateGrossProfitAccountingGrossProfit < tolerance;
			}, AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionMinus_D);

			Add("f_corp_4854", () =>
			{
				// Start and end of the COVID19 exempt reserve. Only their difference is checked.
				var reserveStrengtheningSolvencyEquityCOVID19Start = GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart);
				var reserveStrengtheningSolvencyEquityCOVID19End = GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

				// The int literal is widened to double in the comparison below. Its meaning is not
				// stated in this code.
				var maximumAmount = 20000000;

				// Growth of the reserve may be at most 20,000,000. For example, a start of
				// 5,000,000 and an end of 25,000,000 (growth of exactly 20,000,000) pass, and any
				// decrease passes.
				return reserveStrengtheningSolvencyEquityCOVID19End - reserveStrengtheningSolvencyEquityCOVID19Start <= maximumAmount;
			}, AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

			Add("f_corp_4855", () =>
			{
				// The rule applies only when the non-deductible increase for the previous-period
				// COVID19 reserve is at least tolerance.
				if (GetMonetary(AangifteVenbTaxonomie.NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D) >= tolerance)
				{
					double reserveStrengtheningSolvencyEquityCOVID19Start = GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart);
					double reserveStrengtheningSolvencyEquityCOVID19End = GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

					// When it applies, the reserve must have existed at the start (above
					// tolerance) and be gone by the end (at or below tolerance). For example, a
					// start of 1000 and an end of 0 pass; a start of 1000 and an end of 200 fail.
					return reserveStrengtheningSolvencyEquityCOVID19Start > tolerance && reserveStrengtheningSolvencyEquityCOVID19End <= tolerance;
				}

				return true;
			}, AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart, AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

			Add("f_corp_4856", () =>
			{
				// Each side is turned into a bool "is present" at the tolerance threshold before
				// the two are compared.
				var reserveStrengtheningSolvencyEquityCOVID19Basis = GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D) >= tolerance;
				var reserveStrengtheningSolvencyEquityCOVID19Rate = GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D) >= tolerance;

				// Basis and rate must both be present or both be absent. For example, a basis of
				// 1000 with a rate of 0 gives true == false and fails.
				return reserveStrengtheningSolvencyEquityCOVID19Basis == reserveStrengtheningSolvencyEquityCOVID19Rate;
			}, AangifteVenbTaxonomie.SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D, AangifteVenbTaxonomie.SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D);
			
			Add("f_rcorp_1455", () =>
			{
				var deductionIntraGroupTransferCITRN_NoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D);
				var deductionIntraGroupTransferCITRN_Belgium = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);

				// Intra-group transfer deductions from both CITRN columns are summed.
				var group = deductionIntraGroupTransferCITRN_NoTaxTreaty + deductionIntraGroupTransferCITRN_Belgium;
				var intraGroupTransfer= GetMonetary(AangifteVenbTaxonomie.IntraGroupTransfer_D);

				// When any deduction is claimed (sum above tolerance), the IntraGroupTransfer
				// amount must be at most tolerance. A negative transfer amount also passes.
				if (group > tolerance)
					return (intraGroupTransfer <= tolerance);

				return true;
			}, AangifteVenbTaxonomie.IntraGroupTransfer_D);

			Add("f_rcorp_2107_begin", () =>
			{
				// The start-of-period and end-of-period versions of this rule are registered
				// separately, so each date can fail on its own.
				double reservedProfitStart = GetMonetary(AangifteVenbTaxonomie.ExemptReservedProfit_IStart);
				double exemptReservesIncorporatedCapitalSharePremiumsStart = GetMonetary(AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IStart);

				// Reserves incorporated into capital or share premiums at the start may not exceed
				// the reserved profit at the start.
				return exemptReservesIncorporatedCapitalSharePremiumsStart <= reservedProfitStart;
			}, AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IStart);

			Add("f_rcorp_2107_eind", () =>
			{
				var reservedProfitEnd = GetMonetary(AangifteVenbTaxonomie.ExemptReservedProfit_IEnd);
				var exemptReservesIncorporatedCapitalSharePremiumsEnd = GetMonetary(AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IEnd);

				// The same bound as the _begin rule, applied to the end-of-period values.
				return exemptReservesIncorporatedCapitalSharePremiumsEnd <= reservedProfitEnd;
			}, AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IEnd);

			Add("f_rcorp_2123", () =>
			{
				double taxableDividendsPaid = GetMonetary(AangifteVenbTaxonomie.TaxableDividendsPaid_D);
				var mandatoryWitholdingTaxReturnWhenTaxableDividendsPaidFlagged = GetBool(AangifteVenbTaxonomie.MandatoryWitholdingTaxReturnWhenTaxableDividendsPaid_D);

				// Dividends below tolerance pass without any flag. Any dividend amount at or above
				// tolerance requires the withholding-tax flag to be true.
				return taxableDividendsPaid < tolerance || mandatoryWitholdingTaxReturnWhenTaxableDividendsPaidFlagged;
			}, AangifteVenbTaxonomie.TaxableDividendsPaid_D);

			Add("f_rcorp_2208", () =>
			{
				// The remaining fiscal result before origin distribution must equal the sum of its
				// three CITRN columns.
				double remainingFiscalResult = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);
				double reservedProfitTaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D);
				double reservedProfitNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D);
				double reservedProfitBelgium = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

				var y = reservedProfitTaxTreaty + reservedProfitNoTaxTreaty + reservedProfitBelgium;

				// Uses <= here, so a difference of exactly 0.001 passes. The other equality rules
				// use < and would reject it.
				return Math.Abs(remainingFiscalResult - y) <= tolerance;
			}, AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);

			Add("f_rcorp_2209a", () =>
			{
				double remainingFiscalResult = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);
				// Zero counts as non-negative, so a result of exactly 0 is handled by this rule
				// and ignored by f_rcorp_2209b.
				if (remainingFiscalResult >= 0)
				{
					// With a non-negative total, every column must be non-negative. For example, a
					// total of 100 split as 150, -50 and 0 fails.
					return GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D) >= 0
						&& GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D) >= 0
						&& GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D) >= 0;
				}
				return true;
			}, AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);

			Add("f_rcorp_2209b", () =>
			{
				double remainingFiscalResult = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);
				// The mirror of f_rcorp_2209a. Together the two rules require every column to have
				// the same sign as the total, with zero allowed on either side.
				if (remainingFiscalResult < 0)
				{
					return GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D) <= 0
						&& GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D) <= 0
						&& GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D) <= 0;
				}

				return true;
			}, AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);

			Add("f_rcorp_2422", () =>
			{
				double bedrag1 = GetMonetary(AangifteVenbTaxonomie.LiquidationReserveCurrentTaxPeriod_D);
				double bedrag2 = GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D);

				// The current-period liquidation reserve must match the financial profit carried
				// to it for the separate assessment, within tolerance.
				return Math.Abs(bedrag1 - bedrag2) < tolerance;
			}, AangifteVenbTaxonomie.SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D);

			Add("f_rcorp_2247", () =>
			{
				bool housingCorporationTaxRateFlag = GetBool(AangifteVenbTaxonomie.HousingCorporationTaxRate_D);
				bool FirstBracketReducedRate_2000Flag = GetBool(AangifteVenbTaxonomie.FirstBracketReducedRate2000_D);

				// The two flags are mutually exclusive only one way: when the housing-corporation
				// rate flag is set, the first-bracket reduced-rate flag must be false. With the
				// housing flag off, the rule passes.
				if (housingCorporationTaxRateFlag)
				{
					return !FirstBracketReducedRate_2000Flag;
				}

				return true;
			}, AangifteVenbTaxonomie.FirstBracketReducedRate2000_D);
			
			Add("f_rcorp_2414", () =>
			{
				double compensableTaxLosses = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D);
				double losses = GetMonetary(AangifteVenbTaxonomie.LossCurrentTaxPeriod_D);

				// Positive compensated losses require the current-period loss to be effectively
				// zero. A compensated amount of zero or less passes regardless of the loss.
				if (compensableTaxLosses > 0)
				{
					return Math.Abs(losses) < tolerance;
				}

				return true;
			}, AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D);
			
			Add("f_rcorp_2905", () =>
			{
				double remainingFiscalresultBelgium = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);
				double businessLossesForeignEstablishment = GetMonetary(AangifteVenbTaxonomie.CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D);

				// A Belgium correction for foreign-establishment business losses above tolerance
				// requires a Belgium remaining result that is itself above tolerance.
				if (businessLossesForeignEstablishment > tolerance)
				{
					return remainingFiscalresultBelgium > tolerance;
				}

				return true;
			}, AangifteVenbTaxonomie.CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D);

			Add("f_rcorp_2908a", () =>
			{
				// The treaty-column hybrid-mismatch correction must stay below tolerance, so zero
				// and any negative value pass.
				return GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D) < tolerance;
			}, AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D);

			Add("f_rcorp_2908b", () =>
			{
				// The Belgium column for the same correction may not be negative; zero passes.
				return GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D) >= 0;
			}, AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D);

			Add("f_rcorp_2909a", () =>
			{
				// Both foreign columns of the controlled-foreign-company correction must be zero
				// or negative. One positive column fails the rule.
				return GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D) <= 0
						&& GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D) <= 0;
			}, AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D, AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D);

			Add("f_rcorp_2909b", () =>
			{
					// The Belgium column of that correction must be zero or positive, the opposite
					// sign from the two foreign columns.
					return GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D) >= 0;
			}, AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);

			Add("f_rcorp_2910", () =>
			{
				double correctedRemainingFiscalResultCITRN_TaxTreaty = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D);
				double correctedRemainingFiscalResultCITRN_NoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);
				double correctedRemainingFiscalResultCITRN_Belgium = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

				// Fails when either foreign column is negative while the Belgium column is
				// positive. For example, treaty -10, no-treaty 0 and Belgium 5 fail; treaty -10
				// and Belgium 0 pass.
				return !((correctedRemainingFiscalResultCITRN_TaxTreaty < 0 || correctedRemainingFiscalResultCITRN_NoTaxTreaty < 0) && correctedRemainingFiscalResultCITRN_Belgium > 0);
			}, AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D, AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D, AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

			Add("f_rcorp_2424", () =>
			{
				// The end and start of the liquidation reserve, together with the computed
				// movement, are read separately.
				double reserveEnd = GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IEnd);
				double reserveStart = GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IStart);

				double calculatedMovementLiquidationReserve = GetMonetary(AangifteVenbTaxonomie.CalculatedMovementLiquidationReserve_D);
				
				// The end minus the start must equal the calculated movement. For example, a start
				// of 1000, an end of 1500 and a movement of 500 give 0 and pass; a movement of 499
				// gives 1 and fails.
				return Math.Abs(reserveEnd - reserveStart - calculatedMovementLiquidationReserve) < tolerance;
			}, AangifteVenbTaxonomie.LiquidationReserve_IEnd);

			Add("f_rcorp_4001", () =>
			{
				double correctedRemainingFiscalResultCITRN_Belgium = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

				// True if any of these eleven Belgium-column deductions has a magnitude above
				// tolerance. The || chain stops reading at the first one that is present.
				var allowancesBelgium = Math.Abs(GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D)) > tolerance
										|| Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D)) > tolerance;

				// With a corrected Belgium result of zero or less, no Belgium deduction may be
				// present. A positive result skips the check entirely.
				if (correctedRemainingFiscalResultCITRN_Belgium <= 0)
				{
					return !allowancesBelgium;
				}

				return true;
			}, AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

			Add("f_rcorp_4002", () =>
			{
				double correctedRemainingFiscalResultCITRN_NoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);

				// The no-tax-treaty counterpart of f_rcorp_4001. It has ten amounts, because there
				// is no investment deduction in this column.
				var allowancesNoTaxTreaty = Math.Abs(GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D)) > tolerance
										    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D)) > tolerance;

				// Zero counts as "no result", exactly as in the Belgium rule.
				if (correctedRemainingFiscalResultCITRN_NoTaxTreaty <= 0)
				{
					return !allowancesNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);

			Add("f_rcorp_4102", () =>
			{
				// Names refer to attribute numbers. The two CITRN columns of miscellaneous
				// exemptions together may not exceed the deductible total.
				double attribute82 = GetMonetary(AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D);
				double attribute400 = GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D);
				double attribute600 = GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D);

				return attribute400 + attribute600 <= attribute82;
			}, AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

			// This is the first rule in a chain. Each later rule (4121, 4131, 4141, 414x, 4151,
			// 4161, 4171, 4181, 4191, 4201) caps one deduction by the balances named after an
			// earlier deduction, so each column's deduction may not exceed what is left in that
			// column.
			Add("f_rcorp_4111", () =>
			{
				double pE_Exempt = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);
				double nO_Exempt = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D);

				var totalExempt = pE_Exempt + nO_Exempt;

				double resultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN);
				double resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN);

				// && binds tighter than ||, so the check runs when (total ≥ 0 and Belgium ≥ 0) or
				// when NoTaxTreaty ≥ 0. For example, a total of -10, Belgium 50 and NoTaxTreaty -5
				// give false and pass; NoTaxTreaty 0 triggers both caps.
				if (totalExempt >= 0 && resultBelgium >= 0 || resultNoTaxTreaty >= 0)
				{
					// Each column is capped separately by its own balance. A surplus in one column
					// does not cover a shortfall in the other.
					return pE_Exempt <= resultBelgium
						   && nO_Exempt <= resultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);

			Add("f_rcorp_4112", () =>
			{
				// The Belgian-branch and foreign-branch deductible amounts are summed and passed
				// through ClampPositive before being used as the ceiling.
				var attribute88 = (GetMonetary(AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_BelgianBranch_D) + GetMonetary(AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_ForeignBranch_D)).ClampPositive();
				var attribute401 = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);
				var attribute601 = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D);

				// The two CITRN columns together may not exceed that ceiling. Equal values pass.
				return attribute401 + attribute601 <= attribute88;
			}, AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);

			Add("f_rcorp_4121", () =>
			{
				// The patents-income deduction per column is read here. The balances below are
				// those left after the PE exempt income step.
				double patentsNTTaxTreaty = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);
				double patentsBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);

				var patents = patentsNTTaxTreaty + patentsBelgium;

				double resultNTBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN);
				double resultNTNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN);

				// Same grouping as f_rcorp_4111: (sum ≥ 0 and Belgium ≥ 0) or NoTaxTreaty ≥ 0
				// decides whether the per-column caps apply.
				if (patents >= 0 && resultNTBelgium >= 0 || resultNTNoTaxTreaty >= 0)
				{
					return patentsBelgium <= resultNTBelgium
						   && patentsNTTaxTreaty <= resultNTNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);

			Add("f_rcorp_4122", () =>
			{
				// The deductible patents-income amount must cover the two CITRN columns together.
				var attribute89 = GetMonetary(AangifteVenbTaxonomie.DeductibleDeductionPatentsIncome);
				var patentsBelgiumCITRN = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);
				var patentsNoTaxTreatyCITRN = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);

				var attribute401 = patentsBelgiumCITRN + patentsNoTaxTreatyCITRN;

				return attribute89 >= attribute401;
			}, AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);

			Add("f_rcorp_4131", () =>
			{
				// The innovation-income deduction is capped by the balances left after the
				// patents-income step.
				double innovationNoTax = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);
				double innovationBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D);

				var innovation = innovationNoTax + innovationBelgium;

				double resultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN);
				double resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN);

				// The same precedence pattern again: a non-negative no-tax-treaty balance alone is
				// enough to apply both caps.
				if (innovation >= 0 && resultBelgium >= 0 || resultNoTaxTreaty >= 0)
				{
					return innovationBelgium <= resultBelgium
						   && innovationNoTax <= resultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D);

			Add("f_rcorp_4132", () =>
			{

				// The two innovation columns must sum to the period total within tolerance. Unlike
				// the upper bounds above, this is an equality.
				var bedrag1 = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);
				var bedrag2 = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeTaxPeriodTotal);

				return Math.Abs(bedrag1 - bedrag2) < tolerance;
			},AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D);

			Add("f_rcorp_4141", () =>
			{
				// The investment deduction exists only in the Belgium column. The cap is the
				// Belgium balance after the innovation-income step.
				var bedrag1 = GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);
				// bedrag2 holds the same value as bedrag1, so the guard below reduces to
				// "deduction ≥ 0 and balance ≥ 0".
				var bedrag2 = bedrag1;

				var bedrag3 = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);

				// When either value is negative, the rule passes without comparing them.
				if ((bedrag2 >= 0) && (bedrag3 >= 0))
				{
					return bedrag1 <= bedrag3;
				}
				return true;
			}, AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);

			// Decides which deductible figure the Belgium investment deduction must match, testing
			// them in a fixed order.
			Add("f_rcorp_4142", () =>
			{
				var deductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment = GetMonetary(AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment);
				var deductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment = GetMonetary(AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment);

				var effectiveAmount = GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);

				// The incompatible figure takes precedence. If it is positive, the effective
				// amount must equal it, and the compatible figure is never looked at.
				if (deductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment > 0)
				{
					return Math.Abs(deductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment - effectiveAmount) < tolerance;
				}

				// Reached only when the incompatible figure is zero or less. For example,
				// incompatible 0, compatible 800 and effective 800 pass; effective 700 fails.
				if (deductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment > 0)
				{
					return Math.Abs(deductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment - effectiveAmount) < tolerance;
				}

				// With neither figure positive, no investment deduction may be claimed at all.
				return Math.Abs(effectiveAmount) < tolerance;
			}, AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);

			Add("f_rcorp_414x_groepsbijdrage", () =>
			{
				// Intra-group transfer deductions are capped by the same innovation-step balances
				// that 4141 and 4151 use, not by a later balance.
				var intraGroupNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D);
				var intraGroupBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);

				var intragroup = intraGroupNoTaxTreaty + intraGroupBelgium;

				double resultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);
				double resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);

				// The same grouping: (sum ≥ 0 and Belgium ≥ 0) or NoTaxTreaty ≥ 0.
				if (intragroup >= 0 && resultBelgium >= 0 || resultNoTaxTreaty >= 0)
				{
					return intraGroupBelgium <= resultBelgium
						   && intraGroupNoTaxTreaty <= resultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);

			Add("f_rcorp_4151", () =>
			{
				// The corporate-equity allowance per column, capped by the balances after the
				// innovation-income step.
				double allowanceCorporateEquityCITRN_Belgium = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);
				double allowanceCorporateEquityCITRN_NoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

				var allowanceCorporateEquityCITRN = allowanceCorporateEquityCITRN_Belgium + allowanceCorporateEquityCITRN_NoTaxTreaty;

				double remainingResultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);
				double remainingResultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);

				// The same precedence pattern as the rest of the chain. When the condition is
				// false, the caps are skipped.
				if (allowanceCorporateEquityCITRN >= 0 && remainingResultBelgium >= 0 || remainingResultNoTaxTreaty >= 0)
				{
					return allowanceCorporateEquityCITRN_Belgium <= remainingResultBelgium
						   && allowanceCorporateEquityCITRN_NoTaxTreaty <= remainingResultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);

			Add("f_rcorp_4151_korfbeperking", () =>
			{
				// The "NietBenutGedeelteDoorKorf" amount must be at most tolerance. A negative
				// value passes, because there is no Math.Abs. The other _korfbeperking rules
				// follow this same test.
				double untapped = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);
				return untapped <= tolerance;
			}, AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D, AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

			Add("f_rcorp_4152", () =>
			{
				var allowanceCorporateEquityCITRN_Belgium = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);
				var allowanceCorporateEquityCITRN_NoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

				var allowanceCorporateEquityCITRN = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRNTotal);

				// The total must be at least the sum of both columns. A total larger than the sum
				// is allowed; this is not an equality.
				return allowanceCorporateEquityCITRN >= allowanceCorporateEquityCITRN_Belgium + allowanceCorporateEquityCITRN_NoTaxTreaty;
			}, AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D, AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

			Add("f_rcorp_4161", () =>
			{
				// The carried-over participation exemption is capped by the balances after the
				// corporate-equity allowance step.
				double carriedExemptionPENoTax = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);
				double carriedExemptionPEBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);

				var carriedExemptionPE = carriedExemptionPENoTax + carriedExemptionPEBelgium;

				double resultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN);
				double resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN);

				// The same grouping: (sum ≥ 0 and Belgium ≥ 0) or NoTaxTreaty ≥ 0.
				if (carriedExemptionPE >= 0 && resultBelgium >= 0 || resultNoTaxTreaty >= 0)
				{
					return carriedExemptionPEBelgium <= resultBelgium
						   && carriedExemptionPENoTax <= resultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);

			Add("f_rcorp_4161_korfbeperking", () =>
			{
				// The korf check for the carried-over participation exemption. It is tied to both
				// CITRN columns.
				double untapped = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NietBenutGedeelteDoorKorf);
				return untapped <= tolerance;
			}, AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D, AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);

			Add("f_rcorp_4162", () =>
			{
				// The two CITRN columns together may not exceed the previous-period deduction that
				// 1237 also reads.
				double attribute7530 = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);
				double attribute84 = GetMonetary(AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D);

				return attribute7530 <= attribute84;
			}, AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);

			Add("f_rcorp_4171", () =>
			{
				// The accumulated innovation-income deduction is capped by the balances after the
				// carried-over participation step.
				var carriedInnovationBelgium = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);
				var carriedInnovationNoTax = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);

				var carriedInnovation = carriedInnovationBelgium + carriedInnovationNoTax;

				var resultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN);
				var resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN);

				// The same precedence pattern as the rest of the chain.
				if (carriedInnovation >= 0 && resultBelgium >= 0 || resultNoTaxTreaty >= 0)
				{
					return carriedInnovationBelgium <= resultBelgium
						   && carriedInnovationNoTax <= resultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);

			Add("f_rcorp_4171_korfbeperking", () =>
			{
				// The korf check for accumulated innovation income, tied to both columns.
				double untapped = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NietBenutGedeelteDoorKorf);
				return untapped <= tolerance;
			}, AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D, AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);
			
			Add("f_rcorp_4172", () =>
			{
				// The two columns must equal the transferred innovation-income total within
				// tolerance.
				double totaal = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);
				double onderliggend = GetMonetary(AangifteVenbTaxonomie.DeductionTransferedInnovationIncomeTotal);

				return Math.Abs(totaal - onderliggend) < tolerance;
			}, AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);

			Add("f_rcorp_4181", () =>
			{
				// Compensated losses are capped by the balances after the accumulated innovation
				// step. This is the step whose columns 4182 and 4183 also bound from above.
				double compensatedTaxLossesNoTax = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);
				double compensatedTaxLossesBelgium = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);

				var compensatedTaxLosses = compensatedTaxLossesNoTax + compensatedTaxLossesBelgium;

				double resultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN);
				double resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN);

				// The same grouping: (sum ≥ 0 and Belgium ≥ 0) or NoTaxTreaty ≥ 0.
				if (compensatedTaxLosses >= 0 && resultBelgium >= 0 || resultNoTaxTreaty >= 0)
				{
					return compensatedTaxLossesBelgium <= resultBelgium
						   && compensatedTaxLossesNoTax <= resultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);

			Add("f_rcorp_4181_korfbeperking", () =>
			{
				// The korf check for compensated losses, tied to both loss columns.
				double untapped = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NietBenutGedeelteDoorKorf);
				return untapped <= tolerance;
			}, AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D, AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

			Add("f_rcorp_4191", () =>
			{
				// The unlimited carried-over corporate-equity deduction is capped by the balances
				// after the compensated-losses step.
				double unlimitedUnbelgium = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
				double unlimitedNotaxtreaty = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

				var unlimited = unlimitedUnbelgium + unlimitedNotaxtreaty;

				double resultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN);
				double resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN);

				// The same precedence pattern as the rest of the chain.
				if (unlimited >= 0 && resultBelgium >= 0 || resultNoTaxTreaty >= 0)
				{
					return unlimitedUnbelgium <= resultBelgium
						   && unlimitedNotaxtreaty <= resultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);

			Add("f_rcorp_4191_korfbeperking", () =>
			{
				// Here the concepts passed along are the balances after the unlimited step, not
				// the deduction columns themselves.
				double untapped = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);
				return untapped <= tolerance;
			}, AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

			Add("f_rcorp_4202_korfbeperking", () =>
			{
				// The korf check for the limited deduction. Its second concept is the
				// no-tax-treaty balance after the unlimited step.
				double untapped = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf);
				return untapped <= tolerance;
			}, AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN, AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

			Add("f_rcorp_4192", () =>
			{
				// The two columns must equal the unlimited total within tolerance.
				var attribute7600 = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
				var attribute7531 = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRNTotal);

				return Math.Abs(attribute7600 - attribute7531) < tolerance;
			}, AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D, AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

			Add("f_rcorp_4201", () =>
			{
				// The limited deduction is the last step in the chain. It is capped by the
				// balances after the unlimited deduction.
				double limitedAllowanceBelgian = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
				double limitedAllowanceNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

				var limitedAllowance4201 = limitedAllowanceBelgian + limitedAllowanceNoTaxTreaty;

				double resultBelgium = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);
				double resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

				// The same grouping: (sum ≥ 0 and Belgium ≥ 0) or NoTaxTreaty ≥ 0.
				if (limitedAllowance4201 >= 0 && resultBelgium >= 0 || resultNoTaxTreaty >= 0)
				{
					return limitedAllowanceBelgian <= resultBelgium
						   && limitedAllowanceNoTaxTreaty <= resultNoTaxTreaty;
				}

				return true;
			}, AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);

			Add("f_rcorp_4202", () =>
			{
				// The two columns must equal the limited deduction concept within tolerance.
				var attribute7540 = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
				var attribute7501 = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);
				return Math.Abs(attribute7540 - attribute7501) < tolerance;
			}, AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D, AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
			
			Add("f_rcorp_4403", () =>
			{
				// The common-rate remaining profit must cover the sum of the seven separately
				// taxed amounts below.
				var percentage2760 = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D);
				var percentage2720 = GetMonetary(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D) +
									 GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D) +
									 GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D) +
									 GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D) +
									 GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D) +
									 GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D) +
									 GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);

				// A negative sum passes outright. Otherwise the common-rate figure must be at
				// least the sum. For example, a sum of 300 with 2760 at 250 fails.
				return percentage2720 < 0 || percentage2760 >= percentage2720;

			}, AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D, AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D, AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D, AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D, AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D, AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D, AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);
			
			Add("f_rcorp_4701", () =>
			{
				// The name mentions Belgium, but the value read is the non-distributed profits of
				// the controlled foreign company.
				double correctionControlledForeignCompanyCITRN_Belgium = GetMonetary(AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D);
				bool complianceConditionsControlleForeignCompany = GetBool(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D);

				// A positive amount requires the compliance flag. An amount of zero or less passes
				// whatever the flag says.
				return !(correctionControlledForeignCompanyCITRN_Belgium > 0) || complianceConditionsControlleForeignCompany;
			}, AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D);

			Add("f_rcorp_4702", () =>
			{
				double correctionControlledForeignCompanyCITRN_Belgium = GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);
				bool complianceConditionsControlledForeignEstablishment = GetBool(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D);

				// The same shape for the Belgium correction: a positive correction requires the
				// foreign-establishment compliance flag.
				return !(correctionControlledForeignCompanyCITRN_Belgium > 0) || complianceConditionsControlledForeignEstablishment;
			}, AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);

			Add("f_rcorp_4703", () =>
			{
				// Local helper for the checks below: a field counts as filled when its string is
				// non-empty.
				bool HasValue(string s) => s.Length > 0;

				bool complianceConditionsControlledForeignCompany = GetBool(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D);
				// When the company compliance flag is set, all five identity fields of the foreign
				// company must be non-empty. The && stops at the first empty one.
				if (complianceConditionsControlledForeignCompany)
				{
					return HasValue(GetString(AangifteVenbTaxonomie.EntityNameForeignCompany_D))
						   && HasValue(GetString(AangifteVenbTaxonomie.EntityFormForeignCompany_D))
						   && HasValue(GetString(AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D))
						   && HasValue(GetString(AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D))
						   && HasValue(GetString(AangifteVenbTaxonomie.EntityCountryForeignCompany_D));
				}

				// With the flag off, blank fields are accepted.
				return true;
			}, AangifteVenbTaxonomie.EntityNameForeignCompany_D, AangifteVenbTaxonomie.EntityFormForeignCompany_D, AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D, AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D, AangifteVenbTaxonomie.EntityCountryForeignCompany_D);

			Add("f_rcorp_4704", () =>
			{
				// The same local helper, redeclared inside this lambda.
				bool HasValue(string s) => s.Length > 0;

				bool complianceBranch = GetBool(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D);

				// For a foreign establishment, only the address and country fields are required.
				// Name and form are not checked.
				if (complianceBranch)
				{
					return HasValue(GetString(AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D))
						   && HasValue(GetString(AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D))
						   && HasValue(GetString(AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D));
				}

				return true;
			}, AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D, AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D, AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D);

			Add("f_rcorp_5309", () =>
			{
				double attribute1345 = GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);
				double attribute1316 = GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart);

				// Only when the two corporate-equity columns sum to more than zero must the
				// investment reserve not grow.
				if (GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D) > 0)
				{
					// The end of the investment reserve may not exceed its start; equal values
					// pass.
					return attribute1345 <= attribute1316;
				}

				return true;
			}, AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);

			Add("f_idtc_5341", () =>
			{
				double taxCreditResearchDevelopment = GetMonetary(AangifteVenbTaxonomie.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D);
				double allowanceInvestmentDeduction = GetMonetary(AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment);

				// A repayable research and development tax credit above tolerance excludes an
				// incompatible investment deduction above tolerance. No concepts are passed with
				// this rule.
				if (taxCreditResearchDevelopment > tolerance)
				{
					return !(allowanceInvestmentDeduction > tolerance);
				}

				return true;
			});

			// The same bound as 5309, but without the corporate-equity condition, so it applies to
			// every return.
			Add("Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk", () => GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart) >= GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd), AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);

			// The FISCBIJLAGE275SE borrowing-cost figure must equal the return's figure within
			// tolerance.
			Add("f_corp_Vu1262En275SE1262", () => Math.Abs(GetMonetary(AangifteVenbTaxonomie.FISCBIJLAGE275SE_NonDeductibleExceedingBorrowingCosts) - GetMonetary(AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D)) < tolerance, AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D);

			// The FISCBIJLAGE275W research and development credit must equal the return's figure
			// within tolerance.
			Add("f_idtc_5374_aangifte", () => Math.Abs(GetMonetary(AangifteVenbTaxonomie.FISCBIJLAGE275W_TaxCreditResearchDevelopment) - GetMonetary(AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D)) < tolerance, AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D);

			// Each of the ten top-parent filing codes may be null or empty. If filled, it must be
			// exactly 10 characters long. One bad code fails the whole rule.
			AddConstraint("f_corp_4711", () =>
			{
				// Each GetString result is read twice per code, once for the emptiness test and
				// once for the length test.
				return (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9).Length == 10)
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10).Length == 10);
			}, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10);

			// The second check on the same ten codes: every filled code must consist of digits
			// only.
			AddConstraint("f_corp_4712", () =>
			{
				// Char.IsDigit accepts any Unicode decimal digit, not only ASCII 0–9. Empty codes
				// are skipped before All is called.
				return (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1))
						|| GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9).All(Char.IsDigit))
						&& (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10)) || GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10).All(Char.IsDigit));
			}, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10);

			// The third check: every filled code must pass
			// IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen. Empty codes are
			// again skipped.
			AddConstraint("f_corp_4713", () =>
			{
				return (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9)))
					   && (string.IsNullOrEmpty(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10)) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(GetString((int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10)));
			}, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode1, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode2, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode3, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode4, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode5, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode6, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode7, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode8, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode9, (int)AangifteVenbTaxonomie.CompanyTaxIdTopParentCompanyFilingCode10);
			
			// For periods starting before the cutoff, none of the three mobilised-reserve
			// rubrieken may be filled in. This uses IsIngevuld, so even a filled zero fails.
			AddConstraint("GemobiliseerdeReserves_Vanaf2021", () => 
			{
				if (StartDatumVoor01012020())
					return !(GetRubriek(AangifteVenbTaxonomie.MobilisedReserves_IStart).IsIngevuld() || GetRubriek(AangifteVenbTaxonomie.MobilisedReserves_IEnd).IsIngevuld() || GetRubriek(AangifteVenbTaxonomie.MobilisedReserves_D).IsIngevuld());

				return true;
			}, (int)AangifteVenbTaxonomie.MobilisedReserves_IStart, (int)AangifteVenbTaxonomie.MobilisedReserves_IEnd, (int)AangifteVenbTaxonomie.MobilisedReserves_D);

			// The same cutoff rule for the two mobilised-reserve rate rubrieken.
			AddConstraint("GemobiliseerdeReservesTarief_Vanaf2021", () =>
			{
				if (StartDatumVoor01012020())
					return !(GetRubriek(AangifteVenbTaxonomie.MobilisedReservesRate1500_D).IsIngevuld() || GetRubriek(AangifteVenbTaxonomie.MobilisedReservesRate1000_D).IsIngevuld());

				return true;
			}, (int)AangifteVenbTaxonomie.MobilisedReservesRate1500_D, (int)AangifteVenbTaxonomie.MobilisedReservesRate1000_D);

			AddConstraint("GemobiliseerdeReserves_AangroeiGelijkAanGetaxeerd", () =>
			{
				// Applies in every period. The amounts taxed at the two rates must together equal
				// the mobilised reserve movement.
				var rate1500 = GetMonetary(AangifteVenbTaxonomie.MobilisedReservesRate1500_D);
				var rate1000 = GetMonetary(AangifteVenbTaxonomie.MobilisedReservesRate1000_D);

				var taxatedMobilisedReserves = rate1500 + rate1000;

				var mobilisedReserves = GetMonetary(AangifteVenbTaxonomie.MobilisedReserves_D);

				// For example, 600 + 400 against a movement of 1000 passes; a movement of 1001
				// fails. When all three are zero, the rule passes.
				return Math.Abs(mobilisedReserves - taxatedMobilisedReserves) < tolerance;

			}, (int)AangifteVenbTaxonomie.MobilisedReservesRate1500_D, (int)AangifteVenbTaxonomie.MobilisedReservesRate1000_D, (int)AangifteVenbTaxonomie.MobilisedReserves_D);


			// From the cutoff onward, the miscellaneous personnel exemption must be effectively
			// zero. Earlier periods are not checked.
			AddConstraint("f_rcorp_VrijstellingBijkomendPersoneel", () =>
			{
				if (StartDatumVanaf01012020())
				{
					return System.Math.Abs(Get((int)AangifteVenbTaxonomie.ExemptionAdditionalPersonnelMiscellaneousExemptions_D)) < tolerance;
				}

				return true;
			}, (int)AangifteVenbTaxonomie.ExemptionAdditionalPersonnelMiscellaneousExemptions_D);

			// The same cutoff rule for the SME personnel exemption.
			AddConstraint("f_rcorp_VrijstellingBijkomendPersoneelKMO", () =>
			{
				if (StartDatumVanaf01012020())
				{
					return System.Math.Abs(Get((int)AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D)) < tolerance;
				}

				return true;
			}, (int)AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D);

			// The same cutoff rule for the training-period bonus exemption.
			AddConstraint("f_rcorp_VrijstellingStagebonus", () =>
			{
				if (StartDatumVanaf01012020())
				{
					return System.Math.Abs(Get((int)AangifteVenbTaxonomie.ExemptionTrainingPeriodBonus_D)) < tolerance;
				}

				return true;
			}, (int)AangifteVenbTaxonomie.ExemptionTrainingPeriodBonus_D);
		}

		/// <summary>
		/// Compares the TaxPeriod_D date with a fixed cutoff. The comparison is strict, so a period
		/// starting exactly on the cutoff counts as "from".
		/// </summary>
		private bool StartDatumVoor01012020()
		{
			return GetDate(AangifteVenbTaxonomie.TaxPeriod_D) < new DateTime(2020, 1, 1);
		}

		/// <summary>
		/// The exact complement of StartDatumVoor01012020, so for any date exactly one of the two
		/// helpers is true.
		/// </summary>
		private bool StartDatumVanaf01012020()
		{
			return !StartDatumVoor01012020();
		}
	}
}
