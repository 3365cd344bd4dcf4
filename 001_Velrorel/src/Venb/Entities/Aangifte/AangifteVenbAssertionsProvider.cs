/*
 * Registers a catalogue of named validation rules over the values of a declaration. Each rule is a
 * parameterless boolean lambda, paired with the AangifteVenbTaxonomie concepts to mark when it
 * returns false. Private wrappers cast enum members to the int keys that the inherited
 * AddConstraint, Get, GetDate, GetString and GetBool accept, so rule bodies can name concepts
 * directly. AddAssertions does all the registering, and the lambdas read declaration values only
 * when invoked, so they always see the current data. Amounts are doubles, so most zero and
 * equality tests use the shared tolerance rather than exact comparison, and static helpers at the
 * end check the format of the ten payment reference parts.
 */
using System;
using System.Linq;
using System.Text;
using JeffFerguson.Gepsio;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Gedeelde.Entities;
using Velrorel.Biztax.OverheidsDiensten;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Constraints.GlobalConstraints;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Supplies the concrete rule set for the base provider by overriding AddAssertions. Its only
    /// member besides methods is the tolerance constant, so every value a rule needs comes through
    /// the inherited accessors at evaluation time.
    /// </summary>
    public class AangifteVenbAssertionsProvider : AangifteAssertionsProviderBase
    {
        /// <summary>
        /// Threshold below which an amount counts as zero, and within which two amounts count as
        /// equal. With 0.001, a difference of 0.0004 passes an equality rule while 0.002 fails.
        /// Rules use it in different ways: some test amount &lt; tolerance, some amount &lt;=
        /// tolerance and some Math.Abs(amount) &lt; tolerance, so negatives are treated differently
        /// from rule to rule. It is small enough to absorb floating-point noise from sums of
        /// doubles but not differences of 0.01 or more.
        /// </summary>
        const double tolerance = 0.001;

        /// <summary>
        /// Passes the flag straight to the base constructor; no member of this class reads it.
        /// </summary>
        public AangifteVenbAssertionsProvider(bool isBiztaxEnabled) : base(isBiztaxEnabled)
        {
        }

        /// <summary>
        /// Typed front end for the base AddConstraint. The failing concepts arrive as enum members
        /// and are turned into their int values in the same order. An empty params list becomes an
        /// empty array, which is what f_corp_1404 and f_idtc_5341 register because they name no
        /// concept.
        /// </summary>
        private void Add(string assertionId, Predicate predicate, params AangifteVenbTaxonomie[] conceptsWithErrorSign)
        {
            // Select keeps the caller's order, and ToArray builds a new array at registration
            // time, so the stored ids do not follow later changes to the caller's array.
            AddConstraint(assertionId, predicate, conceptsWithErrorSign.Select(c => (int)c).ToArray());
        }

        /// <summary>
        /// Looks up the field object for a concept through AangifteManager by its int value. Rules
        /// use it where only presence matters, which is decided by IsIngevuld rather than by
        /// comparing an amount with tolerance.
        /// </summary>
        private IRubriek GetRubriek(AangifteVenbTaxonomie concept)
        {
            return AangifteManager.GetRubriek((int)concept);
        }        

        /// <summary>
        /// Reads a concept's amount through the inherited Get by its int key. A few early rules
        /// call Get with an explicit int cast instead, which reads the same value because this
        /// wrapper only casts.
        /// </summary>
        private double GetMonetary(AangifteVenbTaxonomie concept)
        {
            return Get((int)concept);
        }

        /// <summary>
        /// Enum overload that forwards to the inherited int overload; the base prefix makes the
        /// target explicit so the call cannot be read as a call to this method.
        /// </summary>
        private DateTime GetDate(AangifteVenbTaxonomie concept)
        {
            return base.GetDate((int)concept);
        }

        /// <summary>
        /// Enum overload forwarding to the inherited string accessor by int key; the payment
        /// reference rules call the int overload directly with casts instead.
        /// </summary>
        private string GetString(AangifteVenbTaxonomie concept)
        {
            return base.GetString((int)concept);
        }

        /// <summary>
        /// Enum overload forwarding to the inherited bool accessor; used for yes/no concepts such
        /// as the compliance and housing corporation flags.
        /// </summary>
        private bool GetBool(AangifteVenbTaxonomie concept)
        {
            return base.GetBool((int)concept);
        }

        /// <summary>
        /// Registers every rule in order. The first argument is the rule id and the trailing
        /// concepts are the fields to flag. No lambda refers to another rule's result, so
        /// reordering registrations changes only the registration order, not any rule's outcome.
        /// </summary>
        protected override void AddAssertions()
        {             
            // The end date must lie inside the closed interval from
            // BiztaxAangifteParameters.AssessmentYearEndFirst to AssessmentYearEndLast. Both
            // bounds are inclusive, so an end date equal to either passes. GetDate is called once
            // for each comparison, and && skips the second call when the first comparison fails.
            AddConstraint("f_corp_1101", () => BiztaxAangifteParameters.AssessmentYearEndFirst <= GetDate(AangifteVenbTaxonomie.EndDate_D) && GetDate(AangifteVenbTaxonomie.EndDate_D) <= BiztaxAangifteParameters.AssessmentYearEndLast
                                        , (int)AangifteVenbTaxonomie.EndDate_D);

            // Strict comparison: a period whose start equals its end fails. Only the end date is
            // flagged, although either date can be what makes the rule fail.
            AddConstraint("f_corp_1102", () => GetDate(AangifteVenbTaxonomie.StartDate_D) < GetDate(AangifteVenbTaxonomie.EndDate_D)
                                        , (int)AangifteVenbTaxonomie.EndDate_D);

            // Subtracts the initial taxable reserves from the net change, rounds to two decimals
            // with midpoints away from zero, and requires the result to be at most 18750. Example:
            // 20000.004 - 1250 = 18750.004 rounds to 18750.00 and passes, while 18750.006 rounds
            // to 18750.01 and fails. Any negative difference passes.
            AddConstraint("f_corp_1107", () => Math.Round(Get((int)AangifteVenbTaxonomie.NetChangeTaxableReserves_D) - Get((int)AangifteVenbTaxonomie.InitialTaxableReserves_D), 2, MidpointRounding.AwayFromZero) <= 18750
                                        , (int)AangifteVenbTaxonomie.NetChangeTaxableReserves_D);

            // Adds the start and end balances of the same reserve. If that sum is below tolerance,
            // which includes zero and every negative total, the rule passes whatever the
            // exemptions are.
            Add("f_corp_1109",() => { var assessment = GetMonetary(AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IStart )
                                                     + GetMonetary(AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IEnd);

                                      // Sum of three exemption amounts. Its absolute value is
                                      // tested below, so a negative total counts as present just
                                      // like a positive one.
                                      var exemption = GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelMiscellaneousExemptions_D)
                                                    + GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D)
                                                    + GetMonetary(AangifteVenbTaxonomie.ExemptionTrainingPeriodBonus_D);

                                      // Passes when either side is effectively empty and fails
                                      // only when both are present. Example: assessment 100 with
                                      // exemption 0.0005 passes because 0.0005 < 0.001, while
                                      // assessment 100 with exemption -5 fails because |-5| is not
                                      // below tolerance.
                                      return assessment < tolerance || Math.Abs(exemption) < tolerance; 
                        },
                        AangifteVenbTaxonomie.ExemptProfitEquityAuthorisedIntegrationCompanies_IEnd);

            // Fails only when the tonnage-based shipping result is strictly positive and the
            // tonnage-based profit is below tolerance. Example: 1000 and 0 fails, 1000 and 0.01
            // passes, and 0 or any negative result passes whatever the second amount is.
            Add(  "f_corp_1202",() => { if(GetMonetary(AangifteVenbTaxonomie.ShippingResultTonnageBased_D) > 0 &&
                                          GetMonetary(AangifteVenbTaxonomie.ShippingProfitTonnageBasedCITRN_D) < tolerance)
                                        return false;
                                      else
                                        return true;
                },
                AangifteVenbTaxonomie.ShippingProfitTonnageBasedCITRN_D);

            // Exact comparison without tolerance: equal amounts pass, but an accumulated amount
            // even 0.0001 below the previous-period deduction fails.
            Add("f_corp_1237", () => GetMonetary(AangifteVenbTaxonomie.AccumulatedPEExemptIncomeMovableAssets_D) >= GetMonetary(AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D),
                AangifteVenbTaxonomie.AccumulatedPEExemptIncomeMovableAssets_D);

            // BVBA.168
            Add("f_corp_1402", () => Math.Abs(GetMonetary(AangifteVenbTaxonomie.FISCBIJLAGE276T_ExemptionAdditionalPersonnel) - GetMonetary(AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D)) < tolerance,
                AangifteVenbTaxonomie.ExemptionAdditionalPersonnelSMEs_D);

            // Exempt gifts may not exceed liberalities. The comparison is exact, so equal amounts
            // pass and no tolerance is allowed.
            Add("f_corp_1403",() => GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D) <= GetMonetary(AangifteVenbTaxonomie.Liberalities_D),
                AangifteVenbTaxonomie.ExemptGifts_D);

            // Caps exempt gifts by the result that is not tonnage based. No concepts follow the
            // lambda, so this rule registers an empty list of fields to flag.
            Add("f_corp_1404",() =>
                                 {
                                    // Read before the branch because both branches compare it.
                                    var gifts = GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D);
                                    // Only the sign of this value picks the branch: a strictly
                                    // positive result gives a percentage cap, and zero or a
                                    // negative result gives the fixed cap.
                                    var result = GetMonetary(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D);

                                    // BVBA.169
                                    if(result > 0)
                                    {                                      
                                        // Five percent of the positive result, passed through
                                        // Afgerond before use as the cap. Example: a result of
                                        // 123457 gives 6172.85 before Afgerond, and the comparison
                                        // uses whatever Afgerond returns for that value.
                                        var maxGifts = (result*0.05).Afgerond();
                                        
                                        // Inclusive: gifts equal to the computed cap pass, and the
                                        // comparison is exact, with no tolerance.
                                        return gifts <= maxGifts;
                                    } else
                                    {
                                        // For a zero or negative result the cap is the fixed
                                        // 500000. f_corp_1406 separately requires zero gifts when
                                        // the result is negative, so for a negative result both
                                        // rules pass together only with gifts of exactly zero.
                                        return gifts <= 500000;
                                    }
                                 });

            // Applies only when exempt gifts are strictly positive, and then liberalities must be
            // at least 40. Example: gifts 10 with liberalities 39.99 fails, and gifts 10 with
            // liberalities 40 passes.
            Add("f_corp_1405",() =>
                                    {
                                        // BVBA.171
                                        if(GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D) > 0)
                                        {
                                            // BVBA.172
                                            return GetMonetary(AangifteVenbTaxonomie.Liberalities_D) >= 40;
                                        } 
                                        else
                                        {
                                            // No positive exempt gifts, so the minimum on
                                            // liberalities does not apply; zero and negative gifts
                                            // both land here.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.Liberalities_D);

            // Forbids exempt gifts when the result that is not tonnage based is strictly negative.
            // The concept flagged on failure is liberalities, while the values tested are that
            // result and the exempt gifts.
            Add("f_corp_1406",() =>
                                    {
                                        // BVBA.170
                                        if(GetMonetary(AangifteVenbTaxonomie.ShippingResultNotTonnageBased_D) < 0)
                                        {
                                            // Exact zero comparison rather than tolerance: gifts
                                            // of 0.0001 fail here, although rules using tolerance
                                            // would treat that amount as zero.
                                            return GetMonetary(AangifteVenbTaxonomie.ExemptGifts_D) == 0;
                                        }
                                        else
                                        {
                                            // A result of zero or more leaves gifts unconstrained
                                            // by this rule; f_corp_1404 still caps them.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.Liberalities_D);


            // The remaining fiscal result must cover the two exit tax taxable amounts together.
            Add("f_corp_1453", () =>
                                    {
                                        // Compared as stored, with no absolute value, so a
                                        // negative remaining result fails as soon as the sum is
                                        // zero or more.
                                        var remainingResult = GetMonetary(AangifteVenbTaxonomie.ExitTaxRemainingFiscalResult_D);
                                        // Summing the two rate bases lets a negative amount in one
                                        // offset the other before the comparison.
                                        var taxableAmount1250And1500 = GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D)
                                                                     + GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D) ;
                                        // Inclusive and exact: a remaining result of 1000 against
                                        // 600 + 400 passes, and against 600 + 400.01 fails.
                                        return remainingResult >= taxableAmount1250And1500; 
                                    },
                AangifteVenbTaxonomie.ExitTaxRemainingFiscalResult_D);

            #region f_rcorp_4182, f_rcorp_4183

            // Belgian plus no-tax-treaty compensated losses may not exceed the size of the
            // compensable losses. Math.Abs makes the check independent of the sign stored for the
            // compensable amount. Both compensated fields are flagged on failure.
            Add("f_rcorp_4182",() => 
                                    {
                                        // Summed first, so the limit applies to the total and not
                                        // to each part separately.
                                        var diff = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D) 
                                                 + GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

                                        // Only its magnitude is used below.
                                        var remainingTaxLoss = GetMonetary(AangifteVenbTaxonomie.CompensableTaxLosses_D);

                                        // Example: 300 + 200 = 500 against compensable -600 passes
                                        // because |-600| = 600, and against -400 it fails. The sum
                                        // itself is not made absolute, so a negative sum always
                                        // passes.
                                        return diff <= Math.Abs(remainingTaxLoss);
                                    },
                    AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                    AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

            // Counterpart of f_rcorp_4182 that checks the same sum against the total of
            // carried-over losses, with the absolute value moved onto the sum.
            Add("f_rcorp_4183",() => { 

                                        // Same two compensated amounts as f_rcorp_4182, summed
                                        // again because each lambda reads its own values.
                                        var diff = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D) 
                                                 + GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);
                                                
                                        // Compared as stored, with no absolute value, so a
                                        // negative total fails whenever the sum is non-zero.
                                        var totalLossesCarriedOver = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D);
                                                 
                                        // Example: sum -500 needs a total of at least 500, sum 500
                                        // likewise, and a zero sum passes for any non-negative
                                        // total.
                                        return totalLossesCarriedOver >= Math.Abs(diff);
                                   },       AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                                            AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

            #endregion

            // WDH .35
            Add("f_corp_4871",() => {
                                        // Only declarations whose period starts before 1 January
                                        // 2019 are checked; later start dates always pass.
                                        if(StartDatumVoor01012019())
                                        {
                                            // Sum of the collected fees for both agreement kinds
                                            // and the group transfer itself.
                                            var sum = GetMonetary(AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D)
                                                    + GetMonetary(AangifteVenbTaxonomie.IntraGroupTransfer_D)
                                                    + GetMonetary(AangifteVenbTaxonomie.FeesCollectedExecutionAgreementInterestDeduction_D);

                                            // The sum must be at most tolerance. Because the
                                            // amounts are summed before the test, 100 and -100
                                            // cancel and pass, while any single positive amount
                                            // left alone fails.
                                            return sum <= tolerance;
                                        } else
                                        {
                                            // Periods starting on or after 1 January 2019 are not
                                            // restricted by this rule.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D,
                AangifteVenbTaxonomie.IntraGroupTransfer_D,
                AangifteVenbTaxonomie.FeesCollectedExecutionAgreementInterestDeduction_D);

            // WDH .37
            Add("f_corp_4875",() => {
                                        // Same start date gate as f_corp_4871, through
                                        // StartDatumVoor01012019.
                                        if(StartDatumVoor01012019())
                                        {
                                            // Single amount for the transfer taken into profit,
                                            // checked only in the gated branch.
                                            var transferAsProfit = GetMonetary(AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D);
                                            
                                            // At most tolerance: zero and negative values pass,
                                            // and 0.002 fails.
                                            return transferAsProfit <= tolerance;
                                        } else
                                        {
                                            // Later start dates skip the check.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.IntraGroupTransferTakenIntoProfitExceedingNegativeResult_D);

            // BVBA .74
            Add("f_rcorp_4876",() => {
                                        // For periods starting before 2019, none of the five
                                        // correction fields may be filled. The test is what
                                        // IsIngevuld reports for each field, not its amount
                                        // against tolerance. All five fields are flagged on
                                        // failure.
                                        if(StartDatumVoor01012019())
                                        {
                                            // Short-circuit OR: lookups stop at the first field
                                            // reported as filled.
                                            bool inputRij1 = GetRubriek(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D).IsIngevuld();
                                            
                                            // Passes only when every one of the five fields is
                                            // reported as not filled.
                                            return !inputRij1;
                                        } else
                                        {
                                            // Later start dates allow these corrections to be
                                            // filled.
                                            return true;
                                        }
                                    },
                    AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D,
                    AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D,
                    AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D,
                    AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D,
                    AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);

            // BVBA .75
            Add("f_rcorp_4877",() => {
                                        // Same pattern as f_rcorp_4876, over the eleven foreign
                                        // company and foreign establishment fields. Before 2019
                                        // none of them may be filled, and all eleven are flagged
                                        // on failure.
                                        if(StartDatumVoor01012019())
                                        {
                                            // OR chain over eleven IsIngevuld results, stopping at
                                            // the first filled field.
                                            bool inputRij1 = GetRubriek(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityNameForeignCompany_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityFormForeignCompany_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityIdentifierForeignCompany_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.EntityIdentifierForeignEstablishment_D).IsIngevuld();
                                            
                                            // True only when none of the eleven fields is filled.
                                            return !inputRij1;
                                        } else
                                        {
                                            // Later start dates skip the check.
                                            return true;
                                        }
                                    },
                    AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D,
                    AangifteVenbTaxonomie.EntityNameForeignCompany_D,
                    AangifteVenbTaxonomie.EntityFormForeignCompany_D,
                    AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D,
                    AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D,
                    AangifteVenbTaxonomie.EntityIdentifierForeignCompany_D,
                    AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D,
                    AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D,
                    AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D,
                    AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D,
                    AangifteVenbTaxonomie.EntityIdentifierForeignEstablishment_D);

            // BVBA .75
            Add("f_corp_4878",() => {
                                        // Same pattern over the ten group transfer entity
                                        // identifiers: before 2019 none may be filled, and all ten
                                        // are flagged.
                                        if(StartDatumVoor01012019())
                                        {
                                            // OR over ten IsIngevuld results, in order from the
                                            // first identifier to the tenth, stopping at the first
                                            // filled one.
                                            bool inputRij1 = GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferFirstEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferSecondEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferThirdEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferFourthEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferFifthEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferSixthEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferSeventhEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferEighthEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferNinthEntityIdentifier).IsIngevuld()
                                                            || GetRubriek(AangifteVenbTaxonomie.IntraGroupTransferTenthEntityIdentifier).IsIngevuld();
                                            
                                            // True only when every identifier is reported as not
                                            // filled.
                                            return !inputRij1;
                                        } else
                                        {
                                            // Later start dates skip the check.
                                            return true;
                                        }                                    },
                    AangifteVenbTaxonomie.IntraGroupTransferFirstEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferSecondEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferThirdEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferFourthEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferFifthEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferSixthEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferSeventhEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferEighthEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferNinthEntityIdentifier,
                    AangifteVenbTaxonomie.IntraGroupTransferTenthEntityIdentifier);
                

            #region f_corp_1456, f_corp_2122, f_corp_4844, f_corp_4845, f_corp_4846

            // Paid and collected fees under the group transfer agreement may not both be filled.
            // Either one alone passes, and so does neither. Both fields are flagged.
            Add("f_corp_1456",() => {
                                        // Presence is decided by IsIngevuld, so an entered zero
                                        // counts according to that method and not according to
                                        // tolerance.
                                        bool groupRegime = GetRubriek(AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D).IsIngevuld();
                                        // Read unconditionally, with no short-circuit, because
                                        // both booleans are computed before the return.
                                        bool executionAgreement = GetRubriek(AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D).IsIngevuld();

                                        // Equivalent to requiring at least one of the two to be
                                        // absent.
                                        return !(groupRegime && executionAgreement);
                                    },
                    AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D,
                    AangifteVenbTaxonomie.FeesCollectedExecutionAgreementIntraGroupTransfer_D);

            // At most one of the two diamond corrections may be at or above tolerance. Values
            // below tolerance, negatives included, count as absent. Example: 0 and 500 passes, and
            // 10 and 500 fails.
            Add("f_corp_2122",() => GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionMinus_D) < tolerance
                                 || GetMonetary(AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionPlusPositiveDifferenceFlatRateGrossProfitAccountingGrossProfit_D) < tolerance,
                AangifteVenbTaxonomie.DiamondSystemApplicationCorrectionMinus_D);

            // Exact comparison: the correction at the 2500 rate may not exceed the basic taxable
            // amount at the common rate.
            Add("f_corp_4844",()=> GetMonetary(AangifteVenbTaxonomie.CorrectionTaxableAmountOrdinaryRate2500_D) <= GetMonetary(AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D),
                AangifteVenbTaxonomie.CorrectionTaxableAmountOrdinaryRate2500_D);

            // Exact comparison: the correction at the 1500 exit tax rate may not exceed the
            // taxable amount at that rate.
            Add("f_corp_4845",()=> GetMonetary(AangifteVenbTaxonomie.CorrectionTaxableAmountExitTaxRate1500NotSubjectSupplementaryCrisisContribution_D) <= GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D),
                AangifteVenbTaxonomie.CorrectionTaxableAmountExitTaxRate1500NotSubjectSupplementaryCrisisContribution_D);

            // If either correction is at least tolerance, the flag for a modified closing date
            // must be set.
            Add("f_rcorp_4846",() =>
                                    {
                                        // Positive correction at the 2500 rate, reduced to a bool
                                        // with the inclusive tolerance threshold.
                                        var tax2500 = GetMonetary(AangifteVenbTaxonomie.CorrectionTaxableAmountOrdinaryRate2500_D) >= tolerance;
                                        // Same reduction for the 1500 exit tax correction;
                                        // negatives count as absent.
                                        var tax1500 = GetMonetary(AangifteVenbTaxonomie.CorrectionTaxableAmountExitTaxRate1500NotSubjectSupplementaryCrisisContribution_D) >= tolerance;

                                        // Either correction on its own is enough to require the
                                        // flag.
                                        if(tax2500 || tax1500)
                                        {
                                            // Requires the flag to read true; a flag that is not
                                            // set fails the rule.
                                            return GetBool(AangifteVenbTaxonomie.ModifiedClosingDateTaxPeriodFrom2017_07_26_D) == true;
                                        }
                                        else
                                        {
                                            // With neither correction present the flag may have
                                            // any value.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.ModifiedClosingDateTaxPeriodFrom2017_07_26_D);

            #endregion

            #region f_corp_4854, f_corp_4855, f_corp_4856, f_corp_4857

            // BVBA.176
            Add("f_corp_4854",() => GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd) - GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart) <= 20000000,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

            // BVBA.177
            Add("f_corp_4855",() =>
                                    {
                                        // Triggered only by a non-deductible increase of at least
                                        // tolerance; otherwise the rule passes.
                                        var undue = GetMonetary(AangifteVenbTaxonomie.NonDeductibleIncreaseTaxableAmountCounterbalanceDecreaseOrdinaryRateExemptedReservePreviousTaxPeriodCOVID19_D) >= tolerance;

                                        if(undue)
                                        {
                                            // Start-of-period balance of the same reserve that
                                            // f_corp_4854 and f_corp_4857 check.
                                            var begin = GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart);
                                            // End-of-period balance of that reserve.
                                            var end = GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

                                            // The reserve must have existed at the start, above
                                            // tolerance, and be gone at the end, at or below
                                            // tolerance. Example: begin 5000 with end 0 passes,
                                            // begin 5000 with end 10 fails, and begin 0 fails
                                            // whatever the end.
                                            return begin > tolerance && end <= tolerance;
                                        } else
                                        {
                                            // Without that increase the reserve balances are not
                                            // constrained here.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IStart,
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);

            // BVBA.178
            Add("f_corp_4856",() => {
                                        // Reduced to a bool: the basis counts as present at or
                                        // above tolerance.
                                        var basis = GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D) >= tolerance;
                                        // Same reduction for the rate, so negatives count as
                                        // absent.
                                        var rate = GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D) >= tolerance;

                                        // The basis and the rate must be both present or both
                                        // absent. Example: basis 1000 with rate 0 fails, both zero
                                        // passes, and both positive passes whatever their values.
                                        return basis == rate;
                                    },
                AangifteVenbTaxonomie.SeparateAssessmentBasisOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D,
                AangifteVenbTaxonomie.SeparateAssessmentRateOverestimationProfitsExemptStrengtheningSolvencyEquityCOVID19_D);

            // BVBA.179
            Add("f_corp_4857",() =>
                                    {
                                        // Read once and reused only for the date comparison.
                                        var endDate = GetDate(AangifteVenbTaxonomie.EndDate_D);

                                        // Strictly after 31 July 2020 at midnight; an end date
                                        // exactly equal to that DateTime takes the else branch and
                                        // passes.
                                        if(endDate > new DateTime( 2020, 7, 31))
                                        {
                                            // End balance of the reserve, checked only for the
                                            // later end dates.
                                            var amount = GetMonetary(AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);
                                            // Below tolerance: zero and negatives pass, and 0.001
                                            // or more fails.
                                            return amount < tolerance;
                                        } else
                                        {
                                            // End dates up to 31 July 2020 leave the reserve
                                            // unconstrained here.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.ExemptReserveStrengtheningSolvencyEquityCOVID19_IEnd);


            #endregion

            // Voorafbetalingsbrief.38.5 (BVBA.353)
            Add("f_rcorp_1445",() =>
                                    {
                                        // Read before the branch even though it alone decides
                                        // whether the date is checked.
                                        var covidAid = GetBool(AangifteVenbTaxonomie.COVID19AidTemporaryAdjustmentPrepaymentsCalculation_D);
                                        // Read eagerly as well, but used only when the flag is
                                        // set.
                                        var endDate = GetDate(AangifteVenbTaxonomie.EndDate_D);

                                        // Without the flag, any end date passes.
                                        if(covidAid)
                                        {
                                            // Inclusive window from 30 September to 30 December
                                            // 2020. 30 December passes and 31 December fails. The
                                            // bounds are midnight values, so an end date carrying
                                            // a later time on 30 December would fall outside.
                                            return endDate >= new DateTime(2020, 9, 30) && endDate <= new DateTime(2020, 12, 30);
                                        }
                                        else
                                        {
                                            // The flag is not set, so the end date is not
                                            // restricted.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.COVID19AidTemporaryAdjustmentPrepaymentsCalculation_D);

            #region f_rcorp_1455, f_rcorp_2107, f_rcorp_2123, f_rcorp_2208, f_rcorp_2209a, f_rcorp_2209b, f_rcorp_2414, f_rcorp_2422, f_rcorp_2424, f_rcorp_2247
            // BVBA.147
            Add("f_rcorp_1455",() =>
                                    {
                                        // Both parts of the group transfer deduction, summed. A
                                        // positive part and an equal negative part cancel, and the
                                        // rule then passes.
                                        var deduction = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D)
                                                      + GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);

                                        // The transfer amount that must be absent when the
                                        // deduction is present.
                                        var transfer = GetMonetary(AangifteVenbTaxonomie.IntraGroupTransfer_D);
                                        
                                        // Strictly above tolerance; a deduction of exactly 0.001
                                        // does not trigger the rule.
                                        if(deduction > tolerance)
                                        {
                                            // At most tolerance: zero and negative transfers pass.
                                            return transfer <= tolerance;
                                        }
                                        else
                                        {
                                            // Without a deduction the transfer is not restricted.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.IntraGroupTransfer_D);

            // BVBA .89
            Add("f_rcorp_2107_begin",() =>
                                        {
                                            // Exempt reserved profit at the start of the period,
                                            // used as the upper bound.
                                            var initialKGCO = GetMonetary(AangifteVenbTaxonomie.ExemptReservedProfit_IStart);
                                            // Exempt reserves incorporated in capital or share
                                            // premiums at the start; this is the value that is
                                            // bounded.
                                            var initialDE = GetMonetary(AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IStart);

                                            // Exact and inclusive: equal start values pass.
                                            return initialDE <= initialKGCO;
                                        },
                AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IStart);

            // BVBA .90
            Add("f_rcorp_2107_eind",() =>
                                        {
                                            // End-of-period counterpart of the bound in the start
                                            // rule.
                                            var endKGCO = GetMonetary(AangifteVenbTaxonomie.ExemptReservedProfit_IEnd);
                                            // End-of-period reserves incorporated in capital,
                                            // bounded as at the start.
                                            var endDE = GetMonetary(AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IEnd);

                                            // Exact and inclusive, with the same form as the start
                                            // rule.
                                            return endDE <= endKGCO;
                                        },
                AangifteVenbTaxonomie.ExemptReservesIncorporatedCapitalSharePremiums_IEnd);

            // Either taxable dividends are below tolerance or the flag for a mandatory withholding
            // tax return is set. GetBool is called only when the amount is at least tolerance,
            // because || short-circuits.
            Add("f_rcorp_2123",() => GetMonetary(AangifteVenbTaxonomie.TaxableDividendsPaid_D) < tolerance
                                   || GetBool(AangifteVenbTaxonomie.MandatoryWitholdingTaxReturnWhenTaxableDividendsPaid_D),
                AangifteVenbTaxonomie.TaxableDividendsPaid_D);

            // The result before distribution by origin must equal the sum of its three parts
            // within tolerance.
            Add("f_rcorp_2208",() =>
                                    {
                                        // Compared with the sum of the three parts rather than
                                        // with each part.
                                        var result = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);
                                        // Order of addition does not affect the check beyond
                                        // floating-point noise, which the tolerance absorbs.
                                        var sum = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D)
                                                + GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D)
                                                + GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

                                        // Negation of "difference exceeds tolerance" means a
                                        // difference exactly equal to tolerance passes, unlike the
                                        // strict < tolerance equality rules elsewhere.
                                        return !(Math.Abs(result-sum) > tolerance);
                                    },
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);

            // When the total is zero or more, no part may be negative.
            Add("f_rcorp_2209a",() =>
                                    {
                                        // Its sign alone picks the branch.
                                        var result = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);

                                        // Zero counts as non-negative, so a zero total also
                                        // requires all three parts to be zero or positive.
                                        if(result >= 0)
                                        {
                                            // Parts are read only inside the branch.
                                            var resultTaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D);
                                            var resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D);
                                            var resultBelgium = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

                                            // Example: total 100 with parts 150, -50 and 0 fails,
                                            // although the parts add up to the total.
                                            return resultTaxTreaty >= 0 && resultNoTaxTreaty >= 0 && resultBelgium >= 0;
                                        }
                                        else
                                        {
                                            // A negative total is handled by f_rcorp_2209b.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);

            // Counterpart of f_rcorp_2209a: a strictly negative total may have no strictly
            // positive part.
            Add("f_rcorp_2209b",() =>
                                    {
                                        // Same total as in f_rcorp_2209a.
                                        var result = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);

                                        // Strict: a zero total belongs to f_rcorp_2209a.
                                        if(result < 0)
                                        {
                                            // Parts are read only when the total is negative.
                                            var resultTaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_TaxTreaty_D);
                                            var resultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_NoTaxTreaty_D);
                                            var resultBelgium = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

                                            // Zero parts are allowed. Together with f_rcorp_2209a,
                                            // no part may have the opposite sign to a non-zero
                                            // total.
                                            return resultTaxTreaty <= 0 && resultNoTaxTreaty <= 0 && resultBelgium <= 0;
                                        }
                                        else
                                        {
                                            // A total of zero or more is handled by f_rcorp_2209a.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.RemainingFiscalResultBeforeOriginDistribution_D);

            // The liquidation reserve of the current period must equal the part brought forward to
            // the liquidation reserve within tolerance, in either direction.
            Add("f_rcorp_2422",()=> Math.Abs(GetMonetary(AangifteVenbTaxonomie.LiquidationReserveCurrentTaxPeriod_D)
                                           - GetMonetary(AangifteVenbTaxonomie.SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D)) < tolerance,
                AangifteVenbTaxonomie.SeparateAssessmentPartCorrespondingFinancialProfitAfterTaxationBroughtForwardToLiquidationReserve_D);

            // A set housing corporation flag forbids the reduced rate flag for the first bracket.
            Add("f_rcorp_2247",() =>
                                    {
                                        // Both flags are read before the branch.
                                        var housingCorp = GetBool(AangifteVenbTaxonomie.HousingCorporationTaxRate_D);
                                        // This is the flag that is flagged on failure.
                                        var firstTwothousand = GetBool(AangifteVenbTaxonomie.FirstBracketReducedRate2000_D);

                                        // Only the housing corporation case is constrained.
                                        if(housingCorp)
                                        {
                                            // Passes only when the first bracket flag is clear.
                                            return !firstTwothousand;
                                        }
                                        else
                                        {
                                            // Any value of the first bracket flag is allowed for
                                            // other declarations.
                                            return true;
                                        }
                                    },
            AangifteVenbTaxonomie.FirstBracketReducedRate2000_D);

            // Strictly positive carried-over losses require the loss of the current period to be
            // effectively zero.
            Add("f_rcorp_2414",() =>
                                    {
                                        // Strictly positive, exact: a value of 0.0001 already
                                        // triggers the rule.
                                        var carriedOver = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D);

                                        // Zero or negative amounts skip the check.
                                        if(carriedOver > 0)
                                        {
                                            // Read only when needed.
                                            var lossCurrent = GetMonetary(AangifteVenbTaxonomie.LossCurrentTaxPeriod_D);
                                            
                                            // Zero within tolerance in either sign: -0.0005 passes
                                            // and -1 fails.
                                            return Math.Abs(lossCurrent) < tolerance;
                                        }
                                        else
                                        {
                                            // Without carried-over losses the current loss is not
                                            // restricted.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.CompensatedTaxLossesIncludingTaxTreaty_D);
            #endregion

            #region f_rcorp_2905, f_rcorp_2910, f_rcorp_4201, f_rcorp_4202
            // A correction for foreign establishment losses above tolerance requires the Belgian
            // remaining result to exceed tolerance as well.
            Add("f_rcorp_2905",() =>
                                    {
                                        // Read eagerly but used only in the branch.
                                        var remResultBelgium = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);
                                        // Strictly above tolerance triggers the check.
                                        var corrLossesEst = GetMonetary(AangifteVenbTaxonomie.CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D);

                                        // A correction of exactly 0.001 does not trigger the
                                        // check.
                                        if(corrLossesEst > tolerance)
                                        {
                                            // Strict: a Belgian result of exactly 0.001 fails.
                                            return remResultBelgium > tolerance;
                                        }
                                        else
                                        {
                                            // A small or negative correction passes whatever the
                                            // result.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.CorrectionBusinessLossesForeignEstablishmentsCITRN_Belgium_D);
                
            // Must stay below tolerance: any negative value passes, and 0.001 or more fails.
            Add("f_rcorp_2908a",() => GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D) < tolerance,
                                AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_TaxTreaty_D);

            // Exact non-negativity: -0.0001 fails, with no tolerance.
            Add("f_rcorp_2908b",() => GetMonetary(AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D) >= 0,
                                AangifteVenbTaxonomie.CorrectionHybridMismatchesCITRN_Belgium_D);

            // Both treaty-side corrections must be zero or negative, compared exactly, and both
            // are flagged.
            Add("f_rcorp_2909a",() => GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D) <= 0
                                   && GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D) <= 0,
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_NoTaxTreaty_D);

            // Exact non-negativity for the Belgian correction.
            Add("f_rcorp_2909b",() => GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D) >= 0,
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);

            // Fails when a treaty-side corrected result is negative while the Belgian corrected
            // result is strictly positive. All three fields are flagged.
            Add("f_rcorp_2910",() =>
                                    {
                                        // Corrected result on the tax-treaty side.
                                        var correctedTaxTreaty = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D);
                                        // Corrected result on the no-tax-treaty side.
                                        var correctedNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);
                                        // Belgian corrected result, tested for strict positivity.
                                        var corectedBelgium = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

                                        // Example: -10, 0 and 5 fails; -10, 0 and 0 passes; 10, 20
                                        // and 5 passes.
                                        if((correctedTaxTreaty < 0 || correctedNoTaxTreaty < 0) && corectedBelgium > 0)
                                        {
                                            // A negative treaty side together with a positive
                                            // Belgian side fails.
                                            return false;
                                        }
                                        else
                                        {
                                            // Every other sign combination passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_TaxTreaty_D,
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

            // The movement derived from the reserve's start and end balances must match the
            // separately reported movement.
            Add("f_rcorp_2424",()=> 
                                    {
                                        // End minus start, so a falling reserve gives a negative
                                        // movement.
                                        var liquidationReserve = GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IEnd) - GetMonetary(AangifteVenbTaxonomie.LiquidationReserve_IStart);
                                        // Reported movement for the period, compared with the
                                        // derived value.
                                        var liquidationReserveCTP = GetMonetary(AangifteVenbTaxonomie.CalculatedMovementLiquidationReserve_D);

                                        // Example: start 1000, end 1500 and reported 500 passes;
                                        // reported 499.99 fails.
                                        return Math.Abs(liquidationReserve - liquidationReserveCTP) < tolerance;
                                    },
                AangifteVenbTaxonomie.LiquidationReserve_IEnd);

            // BVBA .98
            Add("f_rcorp_4001",() => {
                                        // If this corrected result is zero or negative, none of
                                        // the eleven Belgian deductions listed below may be used.
                                        var correctedRemResultBelgium = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

                                        // Computed before the branch, so these reads happen even
                                        // when the result is positive. The OR stops at the first
                                        // deduction whose magnitude exceeds tolerance, so a
                                        // negative amount counts as used too.
                                        bool inputRij9 = Math.Abs(GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D)) > tolerance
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
                                        
                                        // Zero counts as no result, so deductions are forbidden at
                                        // zero too.
                                        if(correctedRemResultBelgium <= 0)
                                        {
                                            // Passes only when all eleven amounts are within
                                            // tolerance of zero.
                                            return !inputRij9;
                                        } else
                                        {
                                            // A positive corrected result allows the deductions
                                            // here; later rules cap them.
                                            return true;
                                        }
                                    },
                    AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_Belgium_D);

            // BVBA .99
            Add("f_rcorp_4002",() => {
                                        // No-tax-treaty counterpart of f_rcorp_4001, with ten
                                        // deductions instead of eleven.
                                        var correctedRemResultNoTaxTreaty = GetMonetary(AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);

                                        // Same magnitude test and short-circuit as the Belgian
                                        // chain.
                                        bool inputRij11 = Math.Abs(GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D)) > tolerance
                                                    || Math.Abs(GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D)) > tolerance;

                                        // Zero counts as no result.
                                        if(correctedRemResultNoTaxTreaty <= 0)
                                        {                                        
                                            // All ten amounts must be within tolerance of zero.
                                            return !inputRij11;
                                        } else
                                        {
                                            // A positive corrected result skips this check.
                                            return true;
                                        }
                                    },
                    AangifteVenbTaxonomie.CorrectedRemainingFiscalResultCITRN_NoTaxTreaty_D);

            // Belgian plus no-tax-treaty miscellaneous exemptions together may not exceed the
            // deductible miscellaneous exemptions. The concept flagged is the Belgian remaining
            // result.
            Add("f_rcorp_4102",() =>
                                    {
                                        // The variable named remResultBelgium holds the deductible
                                        // miscellaneous exemptions, the upper bound of this rule.
                                        var remResultBelgium = GetMonetary(AangifteVenbTaxonomie.DeductibleMiscellaneousExemptions_D);
                                        // Belgian exemption part.
                                        var belgium = GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_Belgium_D);
                                        // No-tax-treaty exemption part.
                                        var notax = GetMonetary(AangifteVenbTaxonomie.MiscellaneousExemptionsCITRN_NoTaxTreaty_D);

                                        // Exact and inclusive comparison of the sum with the
                                        // bound.
                                        return (belgium + notax) <= remResultBelgium;
                                    },
                AangifteVenbTaxonomie.RemainingFiscalResultCITRN_Belgium_D);

            // Caps each exempt income deduction by the balance left after the miscellaneous
            // exemptions. The same gate and caps are repeated below for each later step of the
            // chain.
            Add("f_rcorp_4111",() =>
                                    {
                                        // Belgian deduction, capped by the Belgian balance.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);
                                        // No-tax-treaty deduction, capped by its own balance.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D);
                                        // The sum is used only in the gate condition; each cap
                                        // below compares the parts separately.
                                        var belgium = belgiumDeduction + notaxDeduction;
                                        
                                        // Belgian balance left after the miscellaneous exemptions
                                        // step.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterMiscellaneousExemptionsCITRN);
                                        // No-tax-treaty balance left after the same step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterMiscellaneousExemptionsCITRN);
                                        
                                        // The check applies when the deduction sum and the Belgian
                                        // balance are both non-negative, or whenever the
                                        // no-tax-treaty balance is non-negative. It is skipped
                                        // only when that balance is negative and either the sum or
                                        // the Belgian balance is negative.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Example: deductions 300 and 50 with balances 400 and
                                            // 40 meet the gate; 300 <= 400 holds but 50 > 40, so
                                            // the rule fails.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the deductions are not capped here.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);

            // Caps the summed exempt income deductions by the summed deductible amounts of the
            // Belgian and foreign branches.
            Add("f_rcorp_4112",() =>
                                    {
                                        // The two branch amounts are added first and the sum is
                                        // passed through ClampPositive before it is used as the
                                        // cap.
                                        var maxDeduction = (GetMonetary(AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_BelgianBranch_D) + GetMonetary(AangifteVenbTaxonomie.DeductiblePEExemptIncomeMovableAssets_ForeignBranch_D)).ClampPositive();
                                        // Belgian plus no-tax-treaty deduction, compared as one
                                        // total.
                                        var deduction = GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_NoTaxTreaty_D);

                                        // Exact and inclusive comparison.
                                        return deduction <= maxDeduction;
                                    },
                AangifteVenbTaxonomie.PEExemptIncomeMovableAssetsCITRN_Belgium_D);

            // Same gate and caps as f_rcorp_4111, applied to the patent income deduction and the
            // balances left after the exempt income step.
            Add("f_rcorp_4121",() =>
                                    {
                                        // Belgian patent income deduction.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);
                                        // No-tax-treaty patent income deduction.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // Belgian balance after the exempt income step.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterPEExemptIncomeMovableAssetCITRN);
                                        // No-tax-treaty balance after the same step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterPEExemptIncomeMovableAssetsCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);

            // Total patent income deduction may not exceed the deductible amount.
            Add("f_rcorp_4122",() =>
                                    {
                                        // Upper bound for the combined deduction.
                                        var maxDeductible = GetMonetary(AangifteVenbTaxonomie.DeductibleDeductionPatentsIncome);
                                        // Belgian plus no-tax-treaty, compared as one total.
                                        var deduction = GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_NoTaxTreaty_D);

                                        // Exact and inclusive comparison.
                                        return maxDeductible >= deduction;
                                    },
                AangifteVenbTaxonomie.DeductionPatentsIncomeCITRN_Belgium_D);

            // Same gate and caps for the innovation income deduction, using the balances after the
            // patent income step.
            Add("f_rcorp_4131",() =>
                                    {
                                        // Belgian innovation income deduction.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D);
                                        // No-tax-treaty innovation income deduction.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // Belgian balance after the patent income step.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionPatentsIncomeCITRN);
                                        // No-tax-treaty balance after the same step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionPatentsIncomeCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D);

            // The two parts of the innovation income deduction must add up to the reported total
            // for the period.
            Add("f_rcorp_4132",() =>
                                    {
                                        // Sum of the Belgian and no-tax-treaty parts.
                                        var sum = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D)
                                                + GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_NoTaxTreaty_D);

                                        // Reported total, compared in either direction.
                                        var cumulated = GetMonetary(AangifteVenbTaxonomie.DeductionInnovationIncomeTaxPeriodTotal);

                                        // Strict tolerance: a difference of exactly 0.001 fails.
                                        return Math.Abs(sum - cumulated) < tolerance;
                                    },
                AangifteVenbTaxonomie.DeductionInnovationIncomeCITRN_Belgium_D);

            // Investment deduction is Belgian only, so the gate has no no-tax-treaty term and the
            // cap applies to the Belgian part alone.
            Add("f_rcorp_4141",() =>
                                    {
                                        // The only deduction checked by this rule.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);
                                        // Same value under a second name, matching the form of the
                                        // other rules in the chain.
                                        var belgium = belgiumDeduction;

                                        // Balance after the innovation income step, the same step
                                        // that f_rcorp_4151 and the group transfer rule use.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);

                                        // Both the deduction and the balance must be non-negative
                                        // for the cap to apply.
                                        if(belgium >= 0 && belgiumRemainingAmount >= 0)
                                        {
                                            // Example: deduction 500 with balance 400 fails, and
                                            // deduction 400 passes.
                                            return belgiumDeduction <= belgiumRemainingAmount;
                                        } else
                                        {
                                            // A negative deduction or a negative balance skips the
                                            // cap.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);

            // The investment deduction must match exactly one of two deductible amounts, chosen by
            // which is positive.
            Add("f_rcorp_4142",() =>
                                    {
                                        // Checked first, so it wins when both amounts are
                                        // positive.
                                        var incompatible = GetMonetary(AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment);
                                        // Used only when the incompatible amount is not strictly
                                        // positive.
                                        var compatible = GetMonetary(AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment);

                                        // The deduction compared with the chosen amount.
                                        var deduction = GetMonetary(AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);

                                        // Strictly positive; a value of 0.0001 already selects
                                        // this branch.
                                        if(incompatible > 0)
                                        {
                                            // Example: incompatible 1000 with deduction 1000.0004
                                            // passes, and with deduction 999 it fails.
                                            return Math.Abs(incompatible - deduction) < tolerance;
                                        }
                                        else if(compatible > 0)
                                        {
                                            // Example: incompatible 0, compatible 2500 and
                                            // deduction 2500 passes.
                                            return Math.Abs(compatible - deduction) < tolerance;
                                        } else
                                        {
                                            // With neither deductible amount positive, the
                                            // deduction must be zero within tolerance in either
                                            // sign.
                                            return Math.Abs(deduction) < tolerance;
                                        }
                                    },
                AangifteVenbTaxonomie.AllowanceInvestmentDeductionCITRN_Belgium_D);

            // Same gate and caps as f_rcorp_4111 for the group transfer deduction, using the
            // balances after the innovation income step.
            Add("f_rcorp_414x_groepsbijdrage",() =>
                                    {
                                        // Belgian group transfer deduction.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);
                                        // No-tax-treaty group transfer deduction.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // The same balance concept as f_rcorp_4141 and
                                        // f_rcorp_4151.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);
                                        // No-tax-treaty balance after the innovation income step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);
            
            // Same gate and caps for the equity allowance, using the balances after the innovation
            // income step.
            Add("f_rcorp_4151",() =>
                                    {
                                        // Belgian equity allowance.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);
                                        // No-tax-treaty equity allowance.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // The same Belgian balance as the group transfer rule
                                        // above.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionInnovationIncomeCITRN);
                                        // The same no-tax-treaty balance as the group transfer
                                        // rule.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionInnovationIncomeCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);

            // The NietBenutGedeelteDoorKorf amount for the equity allowance must be at most
            // tolerance. A failure flags both equity allowance parts.
            Add("f_rcorp_4151_korfbeperking", () => GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf) <= tolerance, 
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D, 
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

            // Exact and inclusive: the allowance total must be at least the sum of its two parts,
            // so a shortfall as small as 0.0001 fails.
            Add("f_rcorp_4152",() => GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRNTotal) >= GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D) + GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D),
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

            // Same gate and caps for the carried-over participation exemption, using the balances
            // after the equity allowance step.
            Add("f_rcorp_4161",() =>
                                    {
                                        // Belgian carried-over participation exemption deduction.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);
                                        // No-tax-treaty carried-over participation exemption
                                        // deduction.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // Belgian balance after the equity allowance step.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterAllowanceCorporateEquityCITRN);
                                        // No-tax-treaty balance after the same step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterAllowanceCorporateEquityCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);

            // The NietBenutGedeelteDoorKorf amount for this exemption must be at most tolerance;
            // both parts are flagged.
            Add("f_rcorp_4161_korfbeperking", () => GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NietBenutGedeelteDoorKorf) <= tolerance,
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);

            // Exact and inclusive: the two parts together may not exceed the previous-period
            // exempt income deduction, the same amount that f_corp_1237 compares with the
            // accumulated exempt income.
            Add("f_rcorp_4162",()=> GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D)
                                  + GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D)
                                  <= GetMonetary(AangifteVenbTaxonomie.DeductionPEExemptIncomeMovableAssetsPreviousTaxPeriod_D),
                AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);

            // Same gate and caps for the accumulated innovation income, using the balances after
            // the participation exemption step.
            Add("f_rcorp_4171",() =>
                                    {
                                        // Belgian accumulated innovation income deduction.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);
                                        // No-tax-treaty accumulated innovation income deduction.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // Belgian balance after the participation exemption step.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionCarriedOverParticipationExemptionCITRN);
                                        // No-tax-treaty balance after the same step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionCarriedOverParticipationExemptionCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);

            // The NietBenutGedeelteDoorKorf amount for accumulated innovation income must be at
            // most tolerance; both parts are flagged.
            Add("f_rcorp_4171_korfbeperking",() => GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NietBenutGedeelteDoorKorf) <= tolerance, 
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);

            // The two parts must add up to the transferred innovation income total.
            Add("f_rcorp_4172",()=>
                                    {
                                        // Sum of the two parts, compared with the total in either
                                        // direction.
                                        var sum = GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D)
                                                + GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);

                                        // Reported total for the transferred innovation income.
                                        var cumulated = GetMonetary(AangifteVenbTaxonomie.DeductionTransferedInnovationIncomeTotal);

                                        // Strict tolerance: a difference of 0.001 fails.
                                        return Math.Abs(sum - cumulated) < tolerance;
                                    },
                AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);

            // Same gate and caps for the compensated tax losses, using the balances after the
            // accumulated innovation income step.
            Add("f_rcorp_4181",() =>
                                    {
                                        // Belgian part, also summed in f_rcorp_4182 and
                                        // f_rcorp_4183.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);
                                        // No-tax-treaty part.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // Belgian balance after the accumulated innovation income
                                        // step.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionAccumulatedInnovationIncomeCITRN);
                                        // No-tax-treaty balance after the same step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionAccumulatedInnovationIncomeCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);

            // The NietBenutGedeelteDoorKorf amount for compensated losses must be at most
            // tolerance; both loss parts are flagged.
            Add("f_rcorp_4181_korfbeperking", () => GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NietBenutGedeelteDoorKorf) <= tolerance,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D,
                AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);

            // Same gate and caps for the unlimited carried-over equity allowance, using the
            // balances after the compensated losses step.
            Add("f_rcorp_4191",() =>
                                    {
                                        // Belgian unlimited carried-over deduction.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
                                        // No-tax-treaty unlimited carried-over deduction.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // Belgian balance after the compensated losses step.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterCompensatedTaxLossesCITRN);
                                        // No-tax-treaty balance after the same step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterCompensatedTaxLossesCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);

            // Same form as the other NietBenutGedeelteDoorKorf rules, but a failure flags the two
            // balances after the unlimited step instead of the deduction fields.
            Add("f_rcorp_4191_korfbeperking", () => GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf) <= tolerance,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

            // Same form for the limited carried-over deduction. The flagged concepts are the
            // Belgian balance after the limited step and the no-tax-treaty balance after the
            // unlimited step.
            Add("f_rcorp_4202_korfbeperking", () => GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NietBenutGedeelteDoorKorf) <= tolerance,
                AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN,
                AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

            // The two parts of the unlimited carried-over deduction must add up to its reported
            // total.
            Add("f_rcorp_4192",() =>
                                    {
                                        // Sum of the Belgian and no-tax-treaty parts.
                                        var sum = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D)
                                                  + GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                                        // Reported total, compared in either direction.
                                        var cumulated = GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRNTotal);

                                        // Strict tolerance: a difference of 0.001 fails.
                                        return Math.Abs(sum - cumulated) < tolerance;
                                    },
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

            // Same gate and caps for the limited carried-over deduction, using the balances after
            // the unlimited step.
            Add("f_rcorp_4201",() =>
                                    {
                                        // Belgian limited carried-over deduction.
                                        var belgiumDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
                                        // No-tax-treaty limited carried-over deduction.
                                        var notaxDeduction = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
                                        // Used only in the gate.
                                        var belgium = belgiumDeduction + notaxDeduction;

                                        // Belgian balance after the unlimited step.
                                        var belgiumRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultBelgium_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);
                                        // No-tax-treaty balance after the same step.
                                        var notaxRemainingAmount = GetMonetary(AangifteVenbTaxonomie.BalanceRemainingResultNoTaxTreaty_AfterDeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

                                        // Same gate as f_rcorp_4111.
                                        if((belgium >= 0 && belgiumRemainingAmount >= 0) ||
                                            notaxRemainingAmount >= 0)
                                        {
                                            // Each part is capped by its own balance.
                                            return belgiumDeduction <= belgiumRemainingAmount && notaxDeduction <= notaxRemainingAmount;
                                        } else
                                        {
                                            // Gate not met, so the rule passes.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);

            // The two limited parts must match the DeductionLimited total concept within
            // tolerance.
            Add("f_rcorp_4202",() =>
                                    {
                                        // Sum of the Belgian and no-tax-treaty parts.
                                        var sum = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D)
                                                  + GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                                        // The concept without a country suffix, used as the total.
                                        var cumulated = GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN);

                                        // Strict tolerance: a difference of 0.001 fails.
                                        return Math.Abs(sum - cumulated) < tolerance;
                                    },
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D,
                AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
            #endregion

            #region f_rcorp_4403
            // BVBA .131
            Add("f_rcorp_4403",() =>
                                    {
                                        // Remaining profit at the common rate, the upper bound for
                                        // the amounts taxed at other rates.
                                        var commonRate_Result = GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D);
                                    
                                        // Seven amounts taxed at other rates, summed so that
                                        // negative entries reduce the total.
                                        var totalAtOtherRates = GetMonetary(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D)
                                                                + GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D)
                                                                + GetMonetary(AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D)
                                                                + GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D)
                                                                + GetMonetary(AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D)
                                                                + GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D)
                                                                + GetMonetary(AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);

                                        // A negative total at other rates passes without
                                        // comparison.
                                        if(totalAtOtherRates >= 0)
                                        {
                                            // Example: common rate 10000 against a total of 4000 +
                                            // 3000 passes, and against a total of 12000 fails;
                                            // equal values pass.
                                            return commonRate_Result >= totalAtOtherRates;
                                        } else
                                        {
                                            // A negative total at other rates skips the
                                            // comparison.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D,
                AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate3399CITRN_D,
                AangifteVenbTaxonomie.PreviouslyExemptTaxShelterRate2958CITRN_D,
                AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate3399CITRN_D,
                AangifteVenbTaxonomie.RealisedCapitalGainProvisionsRisksExpensesRate2958CITRN_D,
                AangifteVenbTaxonomie.TaxableAmountExitTaxRate1250CITRN_D,
                AangifteVenbTaxonomie.TaxableAmountExitTaxRate1500CITRN_D);
            #endregion

           
            // Strictly positive undistributed profits of a controlled foreign company require the
            // company's compliance flag to be set.
            Add("f_rcorp_4701",() =>
                                    {
                                        // Only strict positivity matters; 0.0001 already requires
                                        // the flag.
                                        var incomeAmount = GetMonetary(AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D);
                                        // Read even when the amount does not require it.
                                        var conditions = GetBool(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D);

                                        // Equivalent to "not positive, or flag set": zero and
                                        // negative amounts pass.
                                        return !(incomeAmount > 0) || conditions;
                                    },
                AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D);

            // Same form for the Belgian correction for a controlled foreign company, which
            // requires the establishment compliance flag.
            Add("f_rcorp_4702",() =>
                                    {
                                        // Only strict positivity matters here as well.
                                        var incomeAmount = GetMonetary(AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);
                                        // Establishment flag, not the company flag used in
                                        // f_rcorp_4701.
                                        var conditions = GetBool(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D);

                                        // Zero or negative correction passes, and a positive one
                                        // needs the flag.
                                        return !(incomeAmount > 0) || conditions;
                                    },
                AangifteVenbTaxonomie.CorrectionControlledForeignCompanyCITRN_Belgium_D);

            // With the company compliance flag set, all five identification fields of the foreign
            // company must be non-empty; all five are flagged.
            Add("f_rcorp_4703",() =>
                                    {
                                        // Local helper: a value counts as filled when its length
                                        // is above zero, so a value of only spaces counts as
                                        // filled.
                                        bool IsFilled(string value) => value.Length > 0;

                                        // Decides whether the five fields are required.
                                        var conditions = GetBool(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignCompany_D);

                                        // Without the flag the fields may be empty.
                                        if(conditions)
                                        {
                                            // && stops at the first empty field. Example: name and
                                            // form filled but an empty street field fails without
                                            // reading the other two.
                                            return IsFilled(GetString(AangifteVenbTaxonomie.EntityNameForeignCompany_D))
                                                && IsFilled(GetString(AangifteVenbTaxonomie.EntityFormForeignCompany_D))
                                                && IsFilled(GetString(AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D))
                                                && IsFilled(GetString(AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D))
                                                && IsFilled(GetString(AangifteVenbTaxonomie.EntityCountryForeignCompany_D));  
                                        } else
                                        {
                                            // The flag is not set, so the fields are not required.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.EntityNameForeignCompany_D,
                AangifteVenbTaxonomie.EntityFormForeignCompany_D,
                AangifteVenbTaxonomie.EntityStreetNumberForeignCompany_D,
                AangifteVenbTaxonomie.EntityPostalCodeCityForeignCompany_D,
                AangifteVenbTaxonomie.EntityCountryForeignCompany_D);

            // Establishment counterpart of f_rcorp_4703, requiring three address fields when the
            // establishment flag is set.
            Add("f_rcorp_4704",() =>
                                    {
                                        // Same length test as in f_rcorp_4703.
                                        bool IsFilled(string value) => value.Length > 0;

                                        // Establishment compliance flag.
                                        var conditions = GetBool(AangifteVenbTaxonomie.ComplianceConditionsControlledForeignEstablishment_D);

                                        // Without the flag the three fields may be empty.
                                        if(conditions)
                                        {
                                            // All three must be non-empty; checking stops at the
                                            // first empty one.
                                            return IsFilled(GetString(AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D))
                                                && IsFilled(GetString(AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D))
                                                && IsFilled(GetString(AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D));
                                        } else
                                        {
                                            // The flag is not set, so the fields are not required.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.EntityStreetNumberForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityPostalCodeCityForeignEstablishment_D,
                AangifteVenbTaxonomie.EntityCountryForeignEstablishment_D);

            // For periods starting before 2019, six amounts must all be zero within tolerance, in
            // either sign; all six are flagged.
            Add("f_rcorp_4872",() =>
                                    {
                                        // Local zero test by magnitude, so -0.0005 counts as zero
                                        // and -1 does not.
                                        bool IsZero(double amount) => Math.Abs(amount) < tolerance;

                                        // Same start date gate as the earlier pre-2019 rules.
                                        if(StartDatumVoor01012019())
                                        {
                                            // Non-deductible borrowing costs above the limit.
                                            var borrowing = GetMonetary(AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D);
                                            // Fees paid under the interest deduction agreement.
                                            var interest = GetMonetary(AangifteVenbTaxonomie.FeesPaidExecutionAgreementInterestDeduction_D);
                                            // Fees paid under the group transfer agreement.
                                            var intraGroup = GetMonetary(AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D);
                                            // Non-deductible payments for hybrid mismatches.
                                            var hybrid = GetMonetary(AangifteVenbTaxonomie.NonDeductiblePaymentsHybridMismatches_D);
                                            // Hybrid mismatch income not included in profit.
                                            var hybridIncome = GetMonetary(AangifteVenbTaxonomie.IncomeHybridMismatchesNotIncludedInProfit_D);
                                            // Undistributed profits of a controlled foreign
                                            // company.
                                            var controlled = GetMonetary(AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D);

                                            // && stops at the first amount that is not zero.
                                            return IsZero(borrowing) 
                                                    && IsZero(interest)
                                                    && IsZero(intraGroup)
                                                    && IsZero(hybrid)
                                                    && IsZero(hybridIncome) 
                                                    && IsZero(controlled);
                                        } else
                                        {
                                            // Later start dates allow these amounts.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D,
                AangifteVenbTaxonomie.FeesPaidExecutionAgreementInterestDeduction_D,
                AangifteVenbTaxonomie.FeesPaidExecutionAgreementIntraGroupTransfer_D,
                AangifteVenbTaxonomie.NonDeductiblePaymentsHybridMismatches_D,
                AangifteVenbTaxonomie.IncomeHybridMismatchesNotIncludedInProfit_D,
                AangifteVenbTaxonomie.NonDistributedProfitsControlledForeignCompany_D);

            // For periods starting before 2019, both parts of the group transfer deduction must be
            // zero within tolerance.
            Add("f_rcorp_4873",() =>
                                    {
                                        // Same magnitude-based zero test as in f_rcorp_4872.
                                        bool IsZero(double amount) => Math.Abs(amount) < tolerance;

                                        // Pre-2019 gate.
                                        if(StartDatumVoor01012019())
                                        {
                                            // BVBA .138
                                            var notaxAmount = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D);
                                            // BVBA .139
                                            var belgiumAmount = GetMonetary(AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);

                                            // Both parts must be zero; a positive part and an
                                            // equal negative part do not cancel here, unlike in
                                            // the summed checks.
                                            return IsZero(notaxAmount) && IsZero(belgiumAmount);
                                        } else
                                        {
                                            // Later start dates skip the check.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_NoTaxTreaty_D,
                AangifteVenbTaxonomie.DeductionIntraGroupTransferCITRN_Belgium_D);

            // For periods starting before 2019, the four controlled foreign company amounts must
            // all be zero within tolerance.
            Add("f_rcorp_4874",() =>
                                    {
                                        // Same zero test as above.
                                        bool IsZero(double amount) => Math.Abs(amount) < tolerance;

                                        // Pre-2019 gate.
                                        if(StartDatumVoor01012019())
                                        {
                                            // BVBA .143
                                            var branchAmount = GetMonetary(AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_BelgianBranch_D);
                                            // BVBA .144                                        
                                            var otherAmount = GetMonetary(AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_ForeignBranch_D);
                                            // BVBA .146
                                            var branchAmount2 = GetMonetary(AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_BelgianBranch_D);
                                            // BVBA .145
                                            var otherAmount2 = GetMonetary(AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_ForeignBranch_D);

                                            // Each amount is tested on its own, so opposite signs
                                            // do not cancel.
                                            return IsZero(branchAmount) && IsZero(otherAmount) && IsZero(branchAmount2) && IsZero(otherAmount2);
                                        } else
                                        {
                                            // Later start dates skip the check.
                                            return true;
                                        }
                                    },
                AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_BelgianBranch_D,
                AangifteVenbTaxonomie.DistributedProfitsControlledForeignCompany_ForeignBranch_D,
                AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_BelgianBranch_D,
                AangifteVenbTaxonomie.NonExemptCapitalGainsSharesControlledForeignCompany_ForeignBranch_D);

            #region f_rcorp_5309, f_idtc_5341, Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk
            // BVBA .149
            Add("f_rcorp_5309",() =>
                                    {
                                        // Sum of the two equity allowance parts; a strictly
                                        // positive total triggers the reserve check.
                                        var sum = GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D)
                                                + GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);

                                        // Strictly positive and exact, with no tolerance.
                                        if(sum > 0)
                                        {
                                            // Investment reserve at the start of the period.
                                            var initial = GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart);
                                            // Investment reserve at the end of the period.
                                            var final = GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);

                                            // Exact and inclusive: the reserve may stay level or
                                            // fall, but may not grow.
                                            return final <= initial;
                                        } else
                                        {
                                            // Without an equity allowance this rule does not
                                            // restrict the reserve; the next rule but one does so
                                            // unconditionally.
                                            return true;
                                        }
                                    },
                                AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);

            // A repayable research and development tax credit above tolerance forbids a deductible
            // incompatible investment deduction above tolerance. No concepts are passed, so an
            // empty list of fields is registered.
            Add("f_idtc_5341", () => {
                                        // Strictly above tolerance, so exactly 0.001 counts as
                                        // absent.
                                        var taxCreditResearchAndDevelopment = GetMonetary(AangifteVenbTaxonomie.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D) > tolerance;
                                        // Same strict threshold for the incompatible deduction.
                                        var incompatibleDeduction = GetMonetary(AangifteVenbTaxonomie.DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment) > tolerance;

                                        // Only the presence of the credit enables the check.
                                        if(taxCreditResearchAndDevelopment)
                                        {
                                            // The incompatible deduction must be at or below
                                            // tolerance.
                                            return !incompatibleDeduction;
                                        } else
                                        {
                                            // Without the credit the deduction is not restricted
                                            // here.
                                            return true;
                                        }
                                    });

            // Unconditional, exact form of the reserve comparison in f_rcorp_5309: the start
            // balance must be at least the end balance. When the equity allowance is positive,
            // both rules test the same condition.
            Add("Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk",() => GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IStart) >= GetMonetary(AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd),
                                AangifteVenbTaxonomie.ExemptInvestmentReserve_IEnd);
            #endregion

            #region f_corp_Vu1262En275SE1262, f_idtc_5374_aangifte
            // BVBA .57
            Add("f_corp_Vu1262En275SE1262",() => Math.Abs(GetMonetary(AangifteVenbTaxonomie.FISCBIJLAGE275SE_NonDeductibleExceedingBorrowingCosts) - GetMonetary(AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D)) < tolerance,
                AangifteVenbTaxonomie.NonDeductibleExceedingBorrowingCosts_D);

            // BVBA .112
            Add("f_idtc_5374_aangifte",() => Math.Abs(GetMonetary(AangifteVenbTaxonomie.FISCBIJLAGE275W_TaxCreditResearchDevelopment) - GetMonetary(AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D)) < tolerance,
                AangifteVenbTaxonomie.TaxCreditResearchDevelopment_D);
            #endregion
            
            #region 4711, 4712, 4713: FormatBetalingskenmerk

            // Registered with the int-based AddConstraint and casts, which is equivalent to Add.
            // Each of the ten payment reference parts, when present, must be exactly ten
            // characters long; && stops at the first part that fails, and all ten parts are
            // flagged.
            AddConstraint("f_corp_4711", () =>  FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel1)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel2)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel3)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel4)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel5)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel6)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel7)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel8)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel9)) &&
                                                FormatBetalingskenmerk(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel10))
                                                ,(int)AangifteVenbTaxonomie.BetalingskenmerkDeel1, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel2, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel3, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel4, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel5, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel6, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel7, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel8, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel9, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel10);


            // Each present part must contain only characters accepted by char.IsDigit; && stops at
            // the first failing part. This rule does not check the length, which f_corp_4711 does.
            AddConstraint("f_corp_4712", () =>  FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel1)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel2)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel3)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel4)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel5)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel6)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel7)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel8)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel9)) &&
                                                FormatCheckSum(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel10))
                                            ,(int)AangifteVenbTaxonomie.BetalingskenmerkDeel1, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel2, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel3, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel4, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel5, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel6, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel7, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel8, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel9, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel10);

            // Each present part must pass FormatEnigeIdentificatiecode, checked in order from the
            // first part to the tenth.
            AddConstraint("f_corp_4713", () =>  FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel1)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel2)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel3)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel4)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel5)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel6)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel7)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel8)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel9)) &&
                                                FormatEnigeIdentificatiecode(GetString((int)AangifteVenbTaxonomie.BetalingskenmerkDeel10))
                                            ,(int)AangifteVenbTaxonomie.BetalingskenmerkDeel1, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel2, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel3, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel4, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel5, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel6, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel7, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel8, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel9, (int)AangifteVenbTaxonomie.BetalingskenmerkDeel10);

            #endregion
        }

        /// <summary>
        /// True when the start date is strictly before 1 January 2019 at midnight, so a start on
        /// exactly that date returns false. The date is read on every call, so each gated rule sees
        /// the current start date.
        /// </summary>
        private bool StartDatumVoor01012019()
        {
            var startDate = GetDate(AangifteVenbTaxonomie.StartDate_D);
            return startDate < new DateTime(2019, 1, 1);
        }

        /// <summary>
        /// A null or empty part passes, so unused parts never fail. A non-empty value passes only
        /// at exactly ten characters: "0123456789" passes and "012345678" fails.
        /// </summary>
        private static bool FormatBetalingskenmerk(string value)
        {
            return string.IsNullOrEmpty(value) || value.Length == 10;
        }

        /// <summary>
        /// A null or empty part passes; otherwise every character must satisfy char.IsDigit. That
        /// also accepts non-ASCII decimal digits, since it tests the Unicode decimal digit category
        /// rather than only '0' to '9'.
        /// </summary>
        private static bool FormatCheckSum(string value)
        {
            return string.IsNullOrEmpty(value) || value.All(char.IsDigit);
        }

        /// <summary>
        /// A null or empty part passes; any other value gets the result of
        /// IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen unchanged.
        /// </summary>
        private static bool FormatEnigeIdentificatiecode(string value)
        {
            return string.IsNullOrEmpty(value) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(value);
        }
    }
}
