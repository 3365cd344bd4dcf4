using Velrorel.Biztax.Services.Xbrl;
using System.Linq;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// Maps the numbered fields of the 275.U annex onto XBRL facts through IBijlageXbrlMapping,
    /// whose only member used here is AddTo. The class keeps no state of its own: everything it
    /// contributes is written into the XbrlBijlage passed to AddTo, so calling AddTo twice on the
    /// same instance registers every row twice. The table has two halves that mirror each other.
    /// 275.U.1 to 275.U.4 hold the rows tagged with the incentive member for deductions
    /// incompatible with the research and development tax credit. 275.U.5 to 275.U.7 hold the rows
    /// for deductions compatible with that credit. When a category is added to one half, the
    /// matching row is usually needed in the other half as well, under its own code and with the
    /// other incentive member or the Compatible concept name.
    /// </summary>
    public class Bijlage275UXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            #region 275.U.1

            //english label	Acquired amount	Intellectual property rights
            bijlage
                .AddFactMapping(1, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:PatentsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Acquired amount	Research and development
            bijlage
                .AddFactMapping(2, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Acquired amount	Energy saving assets
            bijlage
                .AddFactMapping(3, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:EnergySavingsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Acquired amount	Tobacco extraction system My-horeca
            bijlage
                .AddFactMapping(4, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SmokeExtractionAirTreatmentSystemsHorecaOutletsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Acquired amount	Receptacle/Wholesaler - reusable handling materials
            bijlage
                .AddFactMapping(6, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProductsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Investment deduction One-go	Intellectual property rights
            bijlage
                .AddFactMapping(7, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:PatentsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Investment deduction One-go	Research and development
            bijlage
                .AddFactMapping(8, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Investment deduction One-go	Energy saving assets
            bijlage
                .AddFactMapping(9, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:EnergySavingsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Investment deduction One-go	Tobacco extraction system My-horeca
            bijlage
                .AddFactMapping(10, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SmokeExtractionAirTreatmentSystemsHorecaOutletsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Investment deduction One-go	Receptacle/Wholesaler - reusable handling materials
            bijlage
                .AddFactMapping(12, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProductsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Acquired amount	Hard- and software security
            bijlage
                .AddFactMapping(13, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SecurityDevicesMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Investment deduction One-go	Hard- and software security
            bijlage
                .AddFactMapping(14, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SecurityDevicesMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Acquired amount	Seavessels outside Belgium
            bijlage
                .AddFactMapping(15, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SeaVesselsNonBelgianOriginMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Investment deduction One-go	Seavessels outside Belgium
            bijlage
                .AddFactMapping(16, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SeaVesselsNonBelgianOriginMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - New immaterial fixed assets - Acquisition as from 1.1.2016 - Economic activity
            bijlage
                .AddFactMapping(20, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityFrom2016-01-01Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - New immaterial fixed assets - Acquisition as from 1.1.2016 - Economic activity
            bijlage
                .AddFactMapping(21, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityFrom2016-01-01Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - New immaterial fixed assets - Acquisition in 2018 or 2019 - Economic activity (SME)
            bijlage
                .AddFactMapping(22, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityAcquired2018-2019Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - New immaterial fixed assets - Acquisition in 2018 or 2019 - Economic activity (SME)
            bijlage
                .AddFactMapping(23, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityAcquired2018-2019Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Digital immaterial fixed assets - Payment, billing, and security systems
            bijlage
                .AddFactMapping(24, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Digital immaterial fixed assets - Payment, billing, and security systems
            bijlage
                .AddFactMapping(25, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Digital immaterial fixed assets - Payment, billing, and security systems - Acquisition in 2018 or 2019
            bijlage
                .AddFactMapping(40, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquired2018-2019Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Digital immaterial fixed assets - Payment, billing, and security systems - Acquisition in 2018 or 2019
            bijlage
                .AddFactMapping(41, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquired2018-2019Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");


            //english label: Acquired amount - New fixed assets actual economic activity - Acquired COVID19 crisis
            bijlage
                .AddFactMapping(42, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityAcquiredCOVID19Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - New fixed assets actual economic activity - Acquired COVID19 crisis
            bijlage
                .AddFactMapping(43, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityAcquiredCOVID19Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Digital fixed assets payment systems, billing systems and security systems - Acquired Covid19 crisis
            bijlage
                .AddFactMapping(44, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquiredCOVID19Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Digital fixed assets payment systems, billing systems and security systems - Acquired Covid19 crisis
            bijlage
                .AddFactMapping(45, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquiredCOVID19Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            #region selections

            //english label	Acquired amount	Research and development
            bijlage
                .AddFactMapping(17, "tax-inc:AcquisitionInvestmentValueSpread", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Eligible depreciation	Research and development
            bijlage
                .AddFactMapping(18, "tax-inc:EligibleDepreciations", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            //english label	Investment deduction Spread	Research and development
            bijlage
                .AddFactMapping(19, "tax-inc:InvestmentIncentiveSpread", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:ResearchDevelopmentMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember");

            #endregion
            #endregion

            #region 275.U.3
            //english label	Investment deduction One-go	Current tax period
            bijlage
                .AddFactMapping(884, "tax-inc:InvestmentDeductionOneGoSpreadCurrentTaxPeriod", XbrlPeriod.D, "EUR");

            //english label	Investment deduction Spread	Previous tax periods	31_k
            bijlage
                .AddFactMapping(885, "tax-inc:InvestmentDeductionSpreadPreviousTaxPeriods", XbrlPeriod.D, "EUR");

            //english label:	Previous carry-over investment deduction	9115-9114-9113-(9112)-9111-9110-9109-9108-9107-(9106)-9105-9104-9103-(9102)
            bijlage
                .AddFactMapping(886, "tax-inc:PreviousCarryOverInvestmentDeduction", XbrlPeriod.D, "EUR");

            //english label:	Previous-carry over investment deduction - Seavessels outside Belgium
            bijlage
                .AddFactMapping(30, "tax-inc:PreviousCarryOverInvestmentDeductionSeaVessels", XbrlPeriod.D, "EUR");


            //english label:Previous carry-over – New fixed assets  – actual economic activity as  from 1 January 2016
            bijlage
                .AddFactMapping(8324, "tax-inc:PreviousCarryOverNewFixedAssetsActualEconomicActivitySME", XbrlPeriod.D, "EUR");

            //english label: Previous carry-over - Digital immaterial fixed assets - Payment, billing, and security systems
            bijlage
                .AddFactMapping(8325, "tax-inc:PreviousCarryOverDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystems", XbrlPeriod.D, "EUR");

            //english label	Other carry-over investment deduction	20-29
            bijlage
                .AddFactMapping(31, "tax-inc:OtherPreviousCarryOverInvestmentDeduction", XbrlPeriod.D, "EUR");


            #region 275.U.4
            //english label	Basic taxable investment deduction	25 x 0,025
            bijlage
                .AddFactMapping(887, "tax-inc:BasicTaxableInvestmentDeduction", XbrlPeriod.D, "EUR");

            //english label	Deductible allowance investment deduction available	Incompatible tax credit for research and development
            bijlage
                .AddFactMapping(888, "tax-inc:DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label	Available carry-over investment deduction	Incompatible tax credit for research and development
            bijlage
                .AddFactMapping(889, "tax-inc:CarryOverInvestmentDeduction", XbrlPeriod.D, "EUR");

            //english label	Available carry-over investment deduction	Incompatible tax credit for research and development	Seavessels outside Belgium
            bijlage
                .AddFactMapping(8361, "tax-inc:CarryOverInvestmentDeductionSeaVessels", XbrlPeriod.D, "EUR");


            //english label: Available carry-over "New fixed assets - Actual economic activity from 1 January 2016"
            bijlage
                .AddFactMapping(8363, "tax-inc:CarryOverNewFixedAssetsActualEconomicActivity", XbrlPeriod.D, "EUR");

            //english label: Available carry-over strategic immaterial fixed assets, payment and safety systems
            bijlage
                .AddFactMapping(8364, "tax-inc:CarryOverNewFixedAssetsDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystems", XbrlPeriod.D, "EUR");

            //english label	Available carry-over investment deduction	Other	376-300-377
            bijlage
                .AddFactMapping(8362, "tax-inc:OtherCarryOverInvestmentDeduction", XbrlPeriod.D, "EUR");
            #endregion
            #endregion


            #region 275.U.5
            //english label: Acquired amount - Energy saving assets - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1001, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:EnergySavingsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Tobacco extraction system My-horeca - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1002, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SmokeExtractionAirTreatmentSystemsHorecaOutletsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Receptacle/Wholesaler - returnable goods - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1004, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProductsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Energy saving assets - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1005, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:EnergySavingsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Tobacco extraction system My-horeca - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1006, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SmokeExtractionAirTreatmentSystemsHorecaOutletsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Receptacle/Wholesaler - returnable goods - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1008, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProductsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Hard- and software security - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1009, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SecurityDevicesMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Hard- and software security - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1010, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SecurityDevicesMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Seavessels outside Belgium - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1011, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SeaVesselsNonBelgianOriginMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Seavessels outside Belgium - compatible with R&D tax credit
            bijlage
                .AddFactMapping(1012, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:SeaVesselsNonBelgianOriginMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - New immaterial fixed assets - Acquisition as from 1.1.2016 - Economic activity
            bijlage
                .AddFactMapping(1013, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityFrom2016-01-01Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - New immaterial fixed assets - Acquisition as from 1.1.2016 - Economic activity
            bijlage
                .AddFactMapping(1014, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityFrom2016-01-01Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - New immaterial fixed assets - Acquisition in 2018 or 2019 - Economic activity (SME)
            bijlage
                .AddFactMapping(1015, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityAcquired2018-2019Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - New immaterial fixed assets - Acquisition in 2018 or 2019 - Economic activity (SME)
            bijlage
                .AddFactMapping(1016, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityAcquired2018-2019Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Digital immaterial fixed assets - Payment, billing, and security systems
            bijlage
                .AddFactMapping(1017, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Digital immaterial fixed assets - Payment, billing, and security systems
            bijlage
                .AddFactMapping(1018, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Digital immaterial fixed assets - Payment, billing, and security systems - Acquisition in 2018 or 2019
            bijlage
                .AddFactMapping(1040, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquired2018-2019Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Digital immaterial fixed assets - Payment, billing, and security systems - Acquisition in 2018 or 2019
            bijlage
                .AddFactMapping(1041, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquired2018-2019Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - New fixed assets actual economic activity - Acquired COVID19 crisis
            bijlage
                .AddFactMapping(1042, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityAcquiredCOVID19Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - New fixed assets actual economic activity - Acquired COVID19 crisis
            bijlage
                .AddFactMapping(1043, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:NewFixedAssetsActualEconomicActivityAcquiredCOVID19Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Acquired amount - Digital fixed assets payment systems, billing systems and security systems - Acquired Covid19 crisis
            bijlage
                .AddFactMapping(1044, "tax-inc:AcquisitionInvestmentValue", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquiredCOVID19Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");

            //english label: Investment deduction One-go - Digital fixed assets payment systems, billing systems and security systems - Acquired Covid19 crisis
            bijlage
                .AddFactMapping(1045, "tax-inc:InvestmentIncentiveOneGo", XbrlPeriod.D, "EUR")
                .AddFixedDimension("d-invc:InvestmentCategoryDimension", "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquiredCOVID19Member")
                .AddFixedDimension("d-incc:IncentiveCategoryDimension", "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember");
            #endregion
            #region 275.U.6

            //english label:	Previous carry-over spread investment deduction - No investment in research & development - Compatible with tax credit for research & development
            bijlage
                .AddFactMapping(1895, "tax-inc:PreviousCarryOverSpreadInvestmentDeductionNoResearchDevelopmentCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label:	Previous carry-over investment deduction - 200-2029
            bijlage
                .AddFactMapping(1896, "tax-inc:PreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label:	Previous three tax periods carry-over investment deduction - Seavessels outside Belgium
            bijlage
                .AddFactMapping(1030, "tax-inc:PreviousCarryOverInvestmentDeductionSeaVesselsCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");


            //english label:Previous carry-over – New fixed assets  – actual economic activity as from 1 January 2016
            bijlage
                .AddFactMapping(8424, "tax-inc:PreviousCarryOverNewFixedAssetsActualEconomicActivitySMECompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label: Previous carry-over - Digital immaterial fixed assets - Payment, billing, and security systems
            bijlage
                .AddFactMapping(8425, "tax-inc:PreviousCarryOverDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label	Previous three tax periods carry-over investment deduction - Other	105-109-113-117-121-125-129-133-137-141-121-145-149-153-157-161-165-169-173-177-181-185-189-193-197-201-205-209-213-217-221-225-229-233-237-241-245

            //english label:235-237-238
            bijlage
                .AddFactMapping(1031, "tax-inc:OtherPreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label	Previous three tax periods carry-over investment deduction - Particular deductions	421-429-437-445-453-461-469-477-485-493

            //english label:259-261-265-269-273-277-281-285-289
            bijlage
                .AddFactMapping(1032, "tax-inc:PreviousThreeTaxPeriodsCarryOverInvestmentDeductionParticularDeductionsCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            #region 275.U.7

            #region 275.U.7.a		

            //english label	Basic taxable investment deduction	25 x 0,025	
            bijlage
                .AddFactMapping(1897, "tax-inc:BasicTaxableInvestmentDeductionCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label	Deductible allowance investment deduction available	Compatible tax credit for research and development	
            bijlage
                .AddFactMapping(1898, "tax-inc:DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            #endregion

            #region 275.U.7.c

            //english label	Available carry-over investment deduction	Compatible tax credit for research and development	
            bijlage
                .AddFactMapping(1899, "tax-inc:CarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label	Available carry-over investment deduction	Compatible tax credit for research and development	Seavessels outside Belgium	
            bijlage
                .AddFactMapping(8461, "tax-inc:CarryOverInvestmentDeductionSeaVesselsCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");


            //english label: Available carry-over "New fixed assets - Actual economic activity from 1 January 2016 - Compatible with tax credit for research and development
            bijlage
                .AddFactMapping(8463, "tax-inc:CarryOverNewFixedAssetsActualEconomicActivityCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label: Available carry-over strategic immaterial fixed assets, payment and safety systems - Compatible with tax credit for research and development
            bijlage
                .AddFactMapping(8464, "tax-inc:CarryOverNewFixedAssetsDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            //english label	Available carry-over investment deduction	Other	377-379

            //english label:2389-2393
            bijlage
                .AddFactMapping(8462, "tax-inc:CarryOverInvestmentDeductionParticularDeductionsCompatibleTaxCreditResearchDevelopment", XbrlPeriod.D, "EUR");

            #endregion

            #endregion

            #endregion
        }
    }
}
