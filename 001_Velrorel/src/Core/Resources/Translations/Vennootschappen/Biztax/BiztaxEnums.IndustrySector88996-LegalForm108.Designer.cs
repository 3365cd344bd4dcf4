namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax
{
    public partial class BiztaxEnums {
        
        public static string EntityIndustrySector_IndustrySectorCode_88996 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_88996", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_88999 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_88999", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9001 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9001", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90011 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90011", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90012 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90012", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9002 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9002", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90021 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90021", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90022 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90022", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90023 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90023", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90029 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90029", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9003 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9003", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90031 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90031", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90032 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90032", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9004 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9004", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90041 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90041", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_90042 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_90042", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_91 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_91", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9101 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9101", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_91011 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_91011", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_91012 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_91012", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9102 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9102", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9103 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9103", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9104 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9104", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_91041 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_91041", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_91042 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_91042", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_92 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_92", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_931 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_931", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9311 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9311", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9312 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9312", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93121 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93121", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93122 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93122", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93123 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93123", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93124 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93124", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93125 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93125", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93126 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93126", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93127 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93127", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93128 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93128", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93129 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93129", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9313 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9313", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9319 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9319", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93191 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93191", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93192 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93192", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93199 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93199", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_932 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_932", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9321 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9321", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93211 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93211", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93212 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93212", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9329 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9329", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93291 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93291", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93292 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93292", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_93299 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_93299", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_94 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_94", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_941 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_941", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9411 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9411", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9412 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9412", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_942 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_942", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_949 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_949", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9491 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9491", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9492 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9492", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9499 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9499", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_94991 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_94991", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_94992 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_94992", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_94993 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_94993", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_94994 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_94994", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_94995 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_94995", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_94999 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_94999", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_95 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_95", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_951 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_951", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9511 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9511", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9512 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9512", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_952 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_952", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9521 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9521", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9522 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9522", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9523 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9523", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9524 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9524", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9525 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9525", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9529 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9529", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9601 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9601", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96011 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96011", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96012 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96012", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9602 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9602", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96021 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96021", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96022 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96022", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9603 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9603", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96031 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96031", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96032 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96032", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9604 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9604", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_9609 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_9609", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96091 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96091", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96092 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96092", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96093 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96093", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96094 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96094", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_96095 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_96095", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_97 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_97", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_98 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_98", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_981 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_981", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_982 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_982", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_99 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_99", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_997 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_997", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_998 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_998", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_999 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_999", resourceCulture);
            }
        }
        
        public static string ExemptionCategoryDimension_NewWriteDownDebtClaimMember {
            get {
                return ResourceManager.GetString("ExemptionCategoryDimension_NewWriteDownDebtClaimMember", resourceCulture);
            }
        }
        
        public static string ExemptionCategoryDimension_RemainingBalanceAfterDecreaseWriteDownDebtClaimMember {
            get {
                return ResourceManager.GetString("ExemptionCategoryDimension_RemainingBalanceAfterDecreaseWriteDownDebtClaimMember", resourceCulture);
            }
        }
        
        public static string ExemptionCategoryDimension_RemainingBalanceAfterIncreaseWriteDownDebtClaimMember {
            get {
                return ResourceManager.GetString("ExemptionCategoryDimension_RemainingBalanceAfterIncreaseWriteDownDebtClaimMember", resourceCulture);
            }
        }
        
        public static string ExemptionCategoryDimension_UnalteredBalanceWriteDownDebtClaimMember {
            get {
                return ResourceManager.GetString("ExemptionCategoryDimension_UnalteredBalanceWriteDownDebtClaimMember", resourceCulture);
            }
        }
        
        public static string ExemptionCategoryDimensionTable2_NewProvisionRisksExpensesMember {
            get {
                return ResourceManager.GetString("ExemptionCategoryDimensionTable2_NewProvisionRisksExpensesMember", resourceCulture);
            }
        }
        
        public static string ExemptionCategoryDimensionTable2_RemainingBalanceAfterDecreaseProvisionRisksExpensesMember {
            get {
                return ResourceManager.GetString("ExemptionCategoryDimensionTable2_RemainingBalanceAfterDecreaseProvisionRisksExpensesMember", resourceCulture);
            }
        }
        
        public static string ExemptionCategoryDimensionTable2_RemainingBalanceAfterIncreaseProvisionRisksExpensesMember {
            get {
                return ResourceManager.GetString("ExemptionCategoryDimensionTable2_RemainingBalanceAfterIncreaseProvisionRisksExpensesMember", resourceCulture);
            }
        }
        
        public static string ExemptionCategoryDimensionTable2_UnalteredBalanceProvisionRisksExpensesMember {
            get {
                return ResourceManager.GetString("ExemptionCategoryDimensionTable2_UnalteredBalanceProvisionRisksExpensesMember", resourceCulture);
            }
        }
        
        public static string ExpenseTypeDimension_ExpensesCompensationCoveredCurrentTaxPeriodMember {
            get {
                return ResourceManager.GetString("ExpenseTypeDimension_ExpensesCompensationCoveredCurrentTaxPeriodMember", resourceCulture);
            }
        }
        
        public static string ExpenseTypeDimension_ExpensesOverhaulImportantRepairsMaximum10YearsMember {
            get {
                return ResourceManager.GetString("ExpenseTypeDimension_ExpensesOverhaulImportantRepairsMaximum10YearsMember", resourceCulture);
            }
        }
        
        public static string ExpenseTypeDimension_ProfessionalExpensesCurrentTaxPeriodMember {
            get {
                return ResourceManager.GetString("ExpenseTypeDimension_ProfessionalExpensesCurrentTaxPeriodMember", resourceCulture);
            }
        }
        
        public static string IncentiveCategoryDimension_InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember {
            get {
                return ResourceManager.GetString("IncentiveCategoryDimension_InvestmentDeductionCompatibleTaxCreditResearchDevelopmentMember", resourceCulture);
            }
        }
        
        public static string IncentiveCategoryDimension_InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember {
            get {
                return ResourceManager.GetString("IncentiveCategoryDimension_InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentMember", resourceCulture);
            }
        }
        
        public static string IncentiveCategoryDimension_TaxCreditResearchDevelopmentMember {
            get {
                return ResourceManager.GetString("IncentiveCategoryDimension_TaxCreditResearchDevelopmentMember", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension_ElectricVehicleChargingStationsMember {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension_ElectricVehicleChargingStationsMember", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension_EnergySavingsMember {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension_EnergySavingsMember", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension_PatentsMember {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension_PatentsMember", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension_PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProductsMember {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension_PromoteReutilisationRefillableBeveragePackagesReusableIndustrial" +
                        "ProductsMember", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension_ResearchDevelopmentMember {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension_ResearchDevelopmentMember", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension_SeaVesselsNonBelgianOriginMember {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension_SeaVesselsNonBelgianOriginMember", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension_SecurityDevicesMember {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension_SecurityDevicesMember", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension_SmokeExtractionAirTreatmentSystemsHorecaOutletsMember {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension_SmokeExtractionAirTreatmentSystemsHorecaOutletsMember", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_001 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_001", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_002 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_002", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_006 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_006", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_008 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_008", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_009 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_009", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_010 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_010", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_011 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_011", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_012 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_012", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_013 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_013", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_014 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_014", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_015 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_015", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_016 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_016", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_017 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_017", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_018 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_018", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_019 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_019", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_020 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_020", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_021 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_021", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_022 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_022", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_023 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_023", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_025 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_025", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_026 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_026", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_027 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_027", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_028 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_028", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_029 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_029", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_030 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_030", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_051 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_051", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_060 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_060", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_065 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_065", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_106 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_106", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_107 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_107", resourceCulture);
            }
        }
        
        public static string LegalForm_LegalFormCode_108 {
            get {
                return ResourceManager.GetString("LegalForm_LegalFormCode_108", resourceCulture);
            }
        }
    }
}
