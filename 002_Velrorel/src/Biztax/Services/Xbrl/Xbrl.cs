/*
 * Models a tax return in XBRL terms: which rubrieken map to which concepts, the allowed
 * dimensions, and the tables and bijlages attached to it. XbrlAangifteFactory.Create builds one by
 * registering the typed and explicit dimensions, letting the module's mapping service add its own
 * fact mappings, and then adding shared base mappings. Lookups on XbrlAangifte are linear scans
 * that return the first match. The add methods append without checking for duplicates, except
 * AddFactMapping, which keeps only the first mapping for each rubriek id.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlAangifte
    {
        /* list of data on which acts to generate xml */
        private readonly List<XbrlDimensionType> _dimensions;
        /// <summary>
        /// Insertion order is kept, so GetMapping and TryGetMapping return the earliest entry that
        /// matches.
        /// </summary>
        private readonly List<XbrlMapping> _mappings;
        private readonly List<XbrlTabel> _tables;
        private readonly List<XbrlBijlage> _bijlages;

        /* c-tor */

        public XbrlAangifte()
        {
            _dimensions = new List<XbrlDimensionType>();
            _mappings = new List<XbrlMapping>();
            _tables = new List<XbrlTabel>();
            _bijlages = new List<XbrlBijlage>();
        }

        /* public methods */

        public XbrlMapping AddFactMapping(int rubriek, string concept, XbrlPeriod period = XbrlPeriod.D, string unit = "", string decimals = "")
        {
            // There is one mapping per rubriek id. If the rubriek already has one, it is returned
            // unchanged and the concept, period, unit and decimals given here are ignored: a
            // second call with 97001 and a different concept still returns the first 97001
            // mapping.
            XbrlMapping mapping = GetMapping(rubriek);

            if (mapping == null)
            {
                // The aangifte passes itself to the mapping's constructor. Unless the caller
                // overrides them, the period is D and the unit and decimals are empty.
                mapping = new XbrlMapping(this, rubriek, concept, period, unit, decimals);
                _mappings.Add(mapping);
            }

            return mapping;
        }

        public XbrlMapping GetMapping(int rubriek)
        {
            foreach (XbrlMapping mapping in _mappings)
                if (mapping.RubriekId == rubriek)
                    return mapping;

            return null;
        }

        /// <summary>
        /// Matches concept and period together, so the same concept can sit on several rubriek ids
        /// with different periods. When two entries share both, the earlier one wins.
        /// </summary>
        public bool TryGetMapping(string concept, XbrlPeriod period, out XbrlMapping mapping)
        {
            foreach (var xbrlMapping in _mappings)
            {
                if (xbrlMapping.Concept == concept && xbrlMapping.Period == period)
                {
                    mapping = xbrlMapping;
                    return true;
                }
            }

            // An out parameter must be set on every path. Null here goes with the false result.
            mapping = null;
            return false;
        }


        /// <summary>
        /// Returns null when no table has this id. Tables only appear after AddTable.
        /// </summary>
        public XbrlTabel GetTable(int tableId)
        {
            foreach (XbrlTabel table in _tables)
                if (table.Id == tableId)
                    return table;

            return null;
        }

        /// <summary>
        /// Returns null when no bijlage with this id has been added.
        /// </summary>
        public XbrlBijlage GetBijlage(BiztaxAangifteNummers bijlageId)
        {
            foreach (XbrlBijlage bijlage in _bijlages)
                if (bijlage.Id == bijlageId)
                    return bijlage;

            return null;
        }

        /// <summary>
        /// Appends without checking for an existing bijlage with the same id. After a duplicate,
        /// GetBijlage keeps returning the earlier one.
        /// </summary>
        public XbrlBijlage AddBijlage(BiztaxAangifteNummers bijlageId)
        {
            var bijlage = new XbrlBijlage(this, bijlageId);
            _bijlages.Add(bijlage);
            return bijlage;
        }

        /// <summary>
        /// Unlike the other getters, this one never returns null. An unknown name is registered as
        /// a new typed dimension with only its Name set, so later calls with that name return the
        /// same object.
        /// </summary>
        public XbrlDimensionType GetDimension(string name)
        {
            foreach (XbrlDimensionType dimension in _dimensions)
                if (dimension.Name == name)
                    return dimension;

            var typedDimension = new TypedXbrlDimensionType {Name = name};
            _dimensions.Add(typedDimension);
            return typedDimension;
        }

        /// <summary>
        /// A second table with the same id is appended as well, and GetTable keeps returning the
        /// first.
        /// </summary>
        public XbrlTabel AddTable(int tableId)
        {
            var table = new XbrlTabel(this, tableId);
            _tables.Add(table);
            return table;
        }

        /// <summary>
        /// The params array is copied into a new list, so later changes to the caller's array do
        /// not reach the dimension.
        /// </summary>
        public void AddTypedDimension(string name, params Restriction[] restrictions)
        {
            _dimensions.Add(new TypedXbrlDimensionType
            {
                Name = name,
                Restrictions = new List<Restriction>(restrictions)
            });
        }

        public void AddExplicitDimension(string name, params string[] values)
        {
            _dimensions.Add(new ExplicitXbrlDimensionType
            {
                Name = name,
                Values = new List<string>(values)
            });
        }

        /// <summary>
        /// Returns the internal list itself, not a copy. Adding a mapping while this sequence is
        /// being enumerated makes the enumerator throw.
        /// </summary>
        public IEnumerable<XbrlMapping> GetMappings()
        {
            return _mappings;
        }

        public IEnumerable<XbrlBijlage> GetAllBijlages()
        {
            return _bijlages;
        }
    }


    /// <summary>
    /// Builds a fully set-up XbrlAangifte. Each call starts from an empty instance, so aangiftes do
    /// not share dimensions or mappings.
    /// </summary>
    public class XbrlAangifteFactory
    {
        /* public methods */

        public XbrlAangifte Create(IXbrlMappingService mappingService)
        {
            var aangifte = new XbrlAangifte();

            AddTypedDimensions(aangifte);
            AddExplicitDimensions(aangifte);

            // The module service adds its mappings before the base ones below. Because
            // AddFactMapping keeps the first mapping per rubriek id, a module mapping for one of
            // these ids wins over the base entry.
            mappingService.AddMapping(aangifte);


            

            // base
            aangifte.AddFactMapping(100054, "tax-inc:PaymentCertainState", XbrlPeriod.D, "EUR", "");
            // Apart from 100054, which carries the unit EUR, every base mapping uses period D with
            // no unit and no decimals.
            aangifte.AddFactMapping(97001, "tax-inc:AssessmentYear", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97002, "tax-inc:TaxReturnType", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97003, "tax-inc:StatutoryAccounts", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97004, "tax-inc:GeneralMeetingMinutesDecisions", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97005, "tax-inc:ExemptionProfitHomologationReorganizationPlanAmicableSettlementDocuments", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97006, "tax-inc:InternalStatutoryAccounts", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97012, "tax-inc:DocumentsAssessmentLiabilityTaxRegimeLegalEntity", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97014, "tax-inc:BalanceSheetStatutorySeatStatutoryAccountsBelgianBranch", XbrlPeriod.D, "", "");

            //exo tax
            aangifte.AddFactMapping(97030, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsFirstAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97031, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsSecondAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97032, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsThirdAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97033, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsFourthAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97034, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsFifthAnnexe", XbrlPeriod.D, "", "");

            // The same pattern as the 9703x block, using the NonSMEs concepts. The last digit of
            // the id follows the annex, from 0 for the first to 4 for the fifth.
            aangifte.AddFactMapping(97040, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsFirstAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97041, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsSecondAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97042, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsThirdAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97043, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsFourthAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97044, "tax-inc:ExemptionWithholdingTaxEarnedIncomeInvestmentAssistedAreaMaintainNewJobsNonSMEsFifthAnnexe", XbrlPeriod.D, "", "");


            //myminfin new mappings for aangiften 2020:
            aangifte.AddFactMapping(97050, "tax-inc:AgreementInterestDeductionAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97051, "tax-inc:AgreementCollectiveRenunciationCalculationEBITDAAnnexe", XbrlPeriod.D, "", "");
            aangifte.AddFactMapping(97052, "tax-inc:AgreementIntraGroupTransferAnnexe", XbrlPeriod.D, "", "");

            return aangifte;
        }

        /// <summary>
        /// Typed dimensions take free-form values that their restrictions check, while the explicit
        /// dimensions below accept only the member names listed.
        /// </summary>
        private void AddTypedDimensions(XbrlAangifte aangifte)
        {
            aangifte.AddTypedDimension("d-ty:DescriptionTypedDimension",
                new MinLengthRestriction(3));
            // Example: "2019-1" has 6 characters and matches the pattern (first digit 1 or 2,
            // second 9 or 0, two more digits, a hyphen, then digits), so it passes.
            // "2019-12345678" has 13 characters and fails the length limit.
            aangifte.AddTypedDimension("d-ty:ReinvestmentTypedDimension",
                new MaxLengthRestriction(10),
                new PatternRestriction(
                    new System.Text.RegularExpressions.Regex(@"(((1)|(2))((9)|(0))[0-9]{2})-([0-9])+")));
            aangifte.AddTypedDimension("d-ty:CapitalGainTypedDimension",
                new MaxLengthRestriction(10),
                new PatternRestriction(
                    new System.Text.RegularExpressions.Regex(@"(((1)|(2))((9)|(0))[0-9]{2})-([0-9])+")));
            aangifte.AddTypedDimension("d-ty:ProvisionRiskExpenseTypedDimension",
                new MaxLengthRestriction(10),
                new PatternRestriction(
                    new System.Text.RegularExpressions.Regex(@"(((1)|(2))((9)|(0))[0-9]{2})-([0-9])+")));
            aangifte.AddTypedDimension("d-ty:WritedownDebtClaimTypedDimension",
                new MaxLengthRestriction(10),
                new PatternRestriction(
                    new System.Text.RegularExpressions.Regex(@"(((1)|(2))((9)|(0))[0-9]{2})-([0-9])+")));
            aangifte.AddTypedDimension("d-ty:InnovationIncomeTypedDimension",
                new MaxLengthRestriction(10),
                new PatternRestriction(
                    new System.Text.RegularExpressions.Regex(@"(((1)|(2))((9)|(0))[0-9]{2})-([0-9])+")));
            // Whether a value is valid depends on DateTime.TryParse under the current culture.
            aangifte.AddTypedDimension("d-ty:AcquisitionDateTypedDimension",
                new DateRestriction());
            aangifte.AddTypedDimension("d-ty:NatureTypedDimension",
                new MinLengthRestriction(2));
            aangifte.AddTypedDimension("d-ty:NameTypedDimension",
                new MinLengthRestriction(3));
            // Expects two digits, a month from 01 to 12, a day from 01 to 31, then three digits
            // and two digits. Each unescaped dot in the pattern accepts any single character.
            aangifte.AddTypedDimension("d-ty:NationalNumberTypedDimension",
                new PatternRestriction(new System.Text.RegularExpressions.Regex(@"([0-9]{2}).((0[1-9])|(1[012]))" + @".((0[1-9])|([12][0-9])|(3[01]))-[0-9]{3}.[0-9]{2}")));
            aangifte.AddTypedDimension("d-ty:DetailTaxableReservesMovementCOVID19TypedDimension",
                new MinLengthRestriction(3));
        }

        /// <summary>
        /// Each member name carries the same prefix as its dimension, so
        /// ExplicitXbrlDimensionType.Write keeps it unchanged and IsValid compares the full name.
        /// </summary>
        private void AddExplicitDimensions(XbrlAangifte aangifte)
        {
        aangifte.AddExplicitDimension("d-ec:ExemptionCategoryDimension",
                "d-ec:UnalteredBalanceWriteDownDebtClaimMember",
                "d-ec:RemainingBalanceAfterIncreaseWriteDownDebtClaimMember",
                "d-ec:RemainingBalanceAfterDecreaseWriteDownDebtClaimMember",
                "d-ec:NewWriteDownDebtClaimMember",
                "d-ec:UnalteredBalanceProvisionRisksExpensesMember",
                "d-ec:RemainingBalanceAfterDecreaseProvisionRisksExpensesMember",
                "d-ec:RemainingBalanceAfterIncreaseProvisionRisksExpensesMember",
                "d-ec:NewProvisionRisksExpensesMember");

            aangifte.AddExplicitDimension("d-expt:ExpenseTypeDimension",
                "d-expt:ExpensesCompensationCoveredCurrentTaxPeriodMember",
                "d-expt:ExpensesOverhaulImportantRepairsMaximum10YearsMember",
                "d-expt:ProfessionalExpensesCurrentTaxPeriodMember");

            aangifte.AddExplicitDimension("d-asst:AssetTypeDimension",
                "d-asst:CorporateVehicleMember",
                "d-asst:RiverVesselMember",
                "d-asst:SeaVesselMember",
                "d-asst:SpecificSecurityMember",
                "d-asst:TangibleIntangibleFixedAssetsMember");

            // A value passes IsValid only in its prefixed form, such as "d-per:TaxPeriod-1Member".
            // GetIdForContextName turns that into "TaxPeriod-1Member".
            aangifte.AddExplicitDimension("d-per:PeriodDimension",
                "d-per:TaxPeriod-0Member",
                "d-per:TaxPeriod-1Member",
                "d-per:TaxPeriod-2Member",
                "d-per:TaxPeriod-3Member",
                "d-per:TaxPeriod-4Member",
                "d-per:TaxPeriod-5Member",
                "d-per:TaxPeriod-6AndPreviousMember",
                "d-per:CalendarYear-1Member",
                "d-per:CalendarYear-2Member");

            aangifte.AddExplicitDimension("d-incc:IncentiveCategoryDimension",
                "d-incc:InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember",
                "d-incc:InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember",
                "d-incc:TaxCreditResearchDevelopmentMember");

            aangifte.AddExplicitDimension("d-invc:InvestmentCategoryDimension",
                "d-invc:PatentsMember",
                "d-invc:ResearchDevelopmentMember",
                "d-invc:EnergySavingsMember",
                "d-invc:SmokeExtractionAirTreatmentSystemsHorecaOutletsMember",
                "d-invc:ElectricVehicleChargingStationsMember",
                "d-invc:PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProductsMember",
                "d-invc:SecurityDevicesMember",
                "d-invc:SeaVesselsNonBelgianOriginMember",
                "d-invc:NewFixedAssetsActualEconomicActivityFrom2016-01-01Member",
                "d-invc:DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember",
                "d-invc:ProductionMeansHighTechnologyProductsMember");

            aangifte.AddExplicitDimension("d-tu:TimeUnitDimension",
                "d-tu:Quarter1Member",
                "d-tu:Quarter2Member",
                "d-tu:Quarter3Member",
                "d-tu:Quarter4Member",
                "d-tu:OneDayWeekMember",
                "d-tu:TwoDayWeekMember",
                "d-tu:ThreeDayWeekMember",
                "d-tu:FourDayWeekMember",
                "d-tu:FiveDayWeekMember",
                "d-tu:SixDayWeekMember");

            aangifte.AddExplicitDimension("d-empstat:EmploymentStatusDimension",
                "d-empstat:EmployeeMember",
                "d-empstat:WorkerMember");

            aangifte.AddExplicitDimension("d-empreg:EmploymentRegimeDimension",
                "d-empreg:FullTimeMember",
                "d-empreg:PartTimeMember");

            aangifte.AddExplicitDimension("d-wa:WageDimension",
                "d-wa:AllWageMember",
                "d-wa:LowWageMember");

            aangifte.AddExplicitDimension("d-empper:EmploymentPeriodDimension",
                "d-empper:EmployedFullTimeMember",
                "d-empper:EmployedPartTimeMember",
                "d-empper:RecruitmentFullTimeMember",
                "d-empper:EmployedFullTimeTransferTaxPeriodMember",
                "d-empper:RecruitmentFullTimeReplacementMember");

            aangifte.AddExplicitDimension("d-empf:EmploymentFunctionDimension",
                "d-empf:HighlyQualifiedResearcherMember",
                "d-empf:ResearcherMember",
                "d-empf:IncreaseTechnologicalPotentialPersonnelMember",
                "d-empf:DepartmentHeadExportMember",
                "d-empf:DepartmentHeadTQMMember");

            aangifte.AddExplicitDimension("d-depm:DepreciationMethodDimension",
                "d-depm:DegressiveDepreciationMethodMember",
                "d-depm:RenunciationDegressiveDepreciationMethodMember");


            aangifte.AddExplicitDimension("d-origin:OriginDimension",
                "d-origin:TaxTreatyMember",
                "d-origin:NoTaxTreatyMember",
                "d-origin:BelgiumMember");

            aangifte.AddExplicitDimension("d-br:BranchDimension",
                "d-br:BelgianBranchMember",
                "d-br:ForeignBranchMember");

            // changes related to new 124K forms
            aangifte.AddExplicitDimension("d-innos:InnovationIncomeSectionDimension",
                "d-innos:ExemptInnovationIncomeSectionMember",
                "d-innos:DeductionInnovationIncomeSectionMember",
                "d-innos:NetIncomePerIntellectualPropertyRightSectionMember",
                "d-innos:InvestmentQualifyingExpensesRealisedIntellectualPropertyRightSectionMember");
        }
    }
}
