/*
 * Registers this bijlage's facts directly on the XbrlBijlage, without AddTable or GetTable, each
 * under a long integer key passed first. The first block maps sixteen concepts twice each at
 * XbrlPeriod.Start in "EUR". It chains AddFixedDimension on each returned value to tie one copy to
 * TaxPeriod-0Member and the other to TaxPeriod-5Member of the period dimension. The second block
 * maps sixteen more concepts once each at XbrlPeriod.D in "EUR", with no fixed dimension.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275CXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            // Pair keys differ only in the last digit. 201980011 takes TaxPeriod-0Member and
            // 201980012 takes TaxPeriod-5Member, both on EquityCITRN at the start period. Every
            // pair below follows this 1-then-2 pattern, so a new pair needs two unused keys and
            // both chained dimension calls.
            bijlage.AddFactMapping(201980011, "tax-inc:EquityCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980012, "tax-inc:EquityCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            // Keys are not added in ascending order: 201980301 comes between 201980012 and
            // 201980111, so the order of the calls says nothing about the order of the keys.
            bijlage.AddFactMapping(201980301, "tax-inc:DeductionsEquityAllowanceCorporateEquityCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980302, "tax-inc:DeductionsEquityAllowanceCorporateEquityCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980111, "tax-inc:OwnSharesFiscalValueCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980112, "tax-inc:OwnSharesFiscalValueCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980121, "tax-inc:FinancialFixedAssetsParticipationsOtherSharesCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980122, "tax-inc:FinancialFixedAssetsParticipationsOtherSharesCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980241, "tax-inc:SharesIncomeEligibleDeductionPEExemptIncomeMovableAssetsCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980242, "tax-inc:SharesIncomeEligibleDeductionPEExemptIncomeMovableAssetsCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980161, "tax-inc:TangibleFixedAssetsUnreasonableRelatedCostsCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980162, "tax-inc:TangibleFixedAssetsUnreasonableRelatedCostsCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980171, "tax-inc:InvestmentsNoPeriodicalIncomeCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980172, "tax-inc:InvestmentsNoPeriodicalIncomeCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            // Both copies of a pair pass the same concept, period and unit. Only the key and the
            // member given to AddFixedDimension tell them apart, so changing the concept on one
            // copy alone would split the pair.
            bijlage.AddFactMapping(201980181, "tax-inc:ImmovablePropertyUseManagerCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980182, "tax-inc:ImmovablePropertyUseManagerCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980191, "tax-inc:UnrealisedExpressedCapitalGainsCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980192, "tax-inc:UnrealisedExpressedCapitalGainsCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980201, "tax-inc:TaxCreditResearchDevelopmentDeductionEquityAllowanceCorporateEquityCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980202, "tax-inc:TaxCreditResearchDevelopmentDeductionEquityAllowanceCorporateEquityCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980211, "tax-inc:InvestmentGrantsCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980212, "tax-inc:InvestmentGrantsCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980231, "tax-inc:BorrowedFundsMainEstablishmentInterestChargedTaxableResultBelgianBranchCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980232, "tax-inc:BorrowedFundsMainEstablishmentInterestChargedTaxableResultBelgianBranchCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980251, "tax-inc:DebtClaimsLegalEntityTaxHavenCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980252, "tax-inc:DebtClaimsLegalEntityTaxHavenCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980261, "tax-inc:CapitalContributionsRecievedLegalEntityTaxHavenCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980262, "tax-inc:CapitalContributionsRecievedLegalEntityTaxHavenCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            bijlage.AddFactMapping(201980271, "tax-inc:CapitalContributionsRecievedRelatedCompanyCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980272, "tax-inc:CapitalContributionsRecievedRelatedCompanyCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            // AnnualAllowanceCorporateEquityCITRN is the last pair. The call after it starts the
            // eight-digit keys.
            bijlage.AddFactMapping(201980351, "tax-inc:AnnualAllowanceCorporateEquityCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-0Member");

            bijlage.AddFactMapping(201980352, "tax-inc:AnnualAllowanceCorporateEquityCITRN", XbrlPeriod.Start, "EUR")
                .AddFixedDimension("d-per:PeriodDimension", "d-per:TaxPeriod-5Member");

            // From here the keys have eight digits, such as 20198041. Each call stands alone: no
            // AddFixedDimension is chained, so no period dimension member is set on these facts
            // here.
            bijlage.AddFactMapping(20198041, "tax-inc:PositiveDifferenceAnnualAllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198050, "tax-inc:AllowanceCorporateEquityCurrentTaxPeriodCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198051, "tax-inc:DeductibleAllowanceCorporateEquityCurrentAssessmentYearCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198061, "tax-inc:DeductionBranchImmovablePropertyInEEATreatyCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198062, "tax-inc:DeductionBranchImmovablePropertyOutsideEEATreatyCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198070, "tax-inc:DeductionsBranchImmovablePropertyInEEAOutsideEEATreatyAfterDeductionsCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198075, "tax-inc:ActualDeductionsBranchImmovablePropertyInEEAOutsideEEATreatyAfterDeductionsCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198077, "tax-inc:DeductionInsuranceCompaniesCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198078, "tax-inc:DeductionDiamondSystemApplicationCITRN", XbrlPeriod.D, "EUR");

            // Keys 20191435, 20191711, 20191443, 20191444 and 20191712 break from the 20198 prefix
            // used around them. Here too the order of the calls does not follow the order of the
            // keys.
            bijlage.AddFactMapping(20191435, "tax-inc:AllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR");

            // The concepts under 20191711, 20198081, 20198082 and 20191712 share the
            // AccumulatedUpToAndIncluding part of their names. Like the rest of this block, they
            // take XbrlPeriod.D rather than a start or end period.
            bijlage.AddFactMapping(20191711, "tax-inc:ExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012CITRN", XbrlPeriod.D, "EUR");

            // 20191443 and 20191444 map the unlimited and limited carried-over deduction concepts
            // as two separate facts, not as one concept with two fixed dimension members as in the
            // pairs above.
            bijlage.AddFactMapping(20191443, "tax-inc:DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20191444, "tax-inc:DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198081, "tax-inc:NotDeductedExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012LimitRate6000CITRN", XbrlPeriod.D, "EUR");

            bijlage.AddFactMapping(20198082, "tax-inc:NotDeductedPermanentlyLostExceedsSevenYearsExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012CITRN", XbrlPeriod.D, "EUR");

            // AddTo returns nothing. All of its effect is on the bijlage passed in, through the
            // calls made on it.
            bijlage.AddFactMapping(20191712, "tax-inc:CarryOverExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012CITRN", XbrlPeriod.D, "EUR");
        }
    }
}
