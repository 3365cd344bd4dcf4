namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    public partial class BiztaxEnums {
        
        public static string Country_CountryCode_NE {
            get {
                return ResourceManager.GetString("Country_CountryCode_NE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NF {
            get {
                return ResourceManager.GetString("Country_CountryCode_NF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NG {
            get {
                return ResourceManager.GetString("Country_CountryCode_NG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NI {
            get {
                return ResourceManager.GetString("Country_CountryCode_NI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NL {
            get {
                return ResourceManager.GetString("Country_CountryCode_NL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NO {
            get {
                return ResourceManager.GetString("Country_CountryCode_NO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NP {
            get {
                return ResourceManager.GetString("Country_CountryCode_NP", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NR {
            get {
                return ResourceManager.GetString("Country_CountryCode_NR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NU {
            get {
                return ResourceManager.GetString("Country_CountryCode_NU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_NZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_OM {
            get {
                return ResourceManager.GetString("Country_CountryCode_OM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PA {
            get {
                return ResourceManager.GetString("Country_CountryCode_PA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PE {
            get {
                return ResourceManager.GetString("Country_CountryCode_PE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PF {
            get {
                return ResourceManager.GetString("Country_CountryCode_PF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PG {
            get {
                return ResourceManager.GetString("Country_CountryCode_PG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PH {
            get {
                return ResourceManager.GetString("Country_CountryCode_PH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PK {
            get {
                return ResourceManager.GetString("Country_CountryCode_PK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PL {
            get {
                return ResourceManager.GetString("Country_CountryCode_PL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PM {
            get {
                return ResourceManager.GetString("Country_CountryCode_PM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PN {
            get {
                return ResourceManager.GetString("Country_CountryCode_PN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PR {
            get {
                return ResourceManager.GetString("Country_CountryCode_PR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PS {
            get {
                return ResourceManager.GetString("Country_CountryCode_PS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PT {
            get {
                return ResourceManager.GetString("Country_CountryCode_PT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PW {
            get {
                return ResourceManager.GetString("Country_CountryCode_PW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_PY {
            get {
                return ResourceManager.GetString("Country_CountryCode_PY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_QA {
            get {
                return ResourceManager.GetString("Country_CountryCode_QA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_RE {
            get {
                return ResourceManager.GetString("Country_CountryCode_RE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_RO {
            get {
                return ResourceManager.GetString("Country_CountryCode_RO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_RS {
            get {
                return ResourceManager.GetString("Country_CountryCode_RS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_RU {
            get {
                return ResourceManager.GetString("Country_CountryCode_RU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_RW {
            get {
                return ResourceManager.GetString("Country_CountryCode_RW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SA {
            get {
                return ResourceManager.GetString("Country_CountryCode_SA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SB {
            get {
                return ResourceManager.GetString("Country_CountryCode_SB", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SC {
            get {
                return ResourceManager.GetString("Country_CountryCode_SC", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SD {
            get {
                return ResourceManager.GetString("Country_CountryCode_SD", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SE {
            get {
                return ResourceManager.GetString("Country_CountryCode_SE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SG {
            get {
                return ResourceManager.GetString("Country_CountryCode_SG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SH {
            get {
                return ResourceManager.GetString("Country_CountryCode_SH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SI {
            get {
                return ResourceManager.GetString("Country_CountryCode_SI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SJ {
            get {
                return ResourceManager.GetString("Country_CountryCode_SJ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SK {
            get {
                return ResourceManager.GetString("Country_CountryCode_SK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SL {
            get {
                return ResourceManager.GetString("Country_CountryCode_SL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SM {
            get {
                return ResourceManager.GetString("Country_CountryCode_SM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SN {
            get {
                return ResourceManager.GetString("Country_CountryCode_SN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SO {
            get {
                return ResourceManager.GetString("Country_CountryCode_SO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SR {
            get {
                return ResourceManager.GetString("Country_CountryCode_SR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ST {
            get {
                return ResourceManager.GetString("Country_CountryCode_ST", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SV {
            get {
                return ResourceManager.GetString("Country_CountryCode_SV", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SX {
            get {
                return ResourceManager.GetString("Country_CountryCode_SX", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SY {
            get {
                return ResourceManager.GetString("Country_CountryCode_SY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_SZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_SZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TC {
            get {
                return ResourceManager.GetString("Country_CountryCode_TC", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TD {
            get {
                return ResourceManager.GetString("Country_CountryCode_TD", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TF {
            get {
                return ResourceManager.GetString("Country_CountryCode_TF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TG {
            get {
                return ResourceManager.GetString("Country_CountryCode_TG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TH {
            get {
                return ResourceManager.GetString("Country_CountryCode_TH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TJ {
            get {
                return ResourceManager.GetString("Country_CountryCode_TJ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TK {
            get {
                return ResourceManager.GetString("Country_CountryCode_TK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TL {
            get {
                return ResourceManager.GetString("Country_CountryCode_TL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TM {
            get {
                return ResourceManager.GetString("Country_CountryCode_TM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TN {
            get {
                return ResourceManager.GetString("Country_CountryCode_TN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TO {
            get {
                return ResourceManager.GetString("Country_CountryCode_TO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TR {
            get {
                return ResourceManager.GetString("Country_CountryCode_TR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TT {
            get {
                return ResourceManager.GetString("Country_CountryCode_TT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TV {
            get {
                return ResourceManager.GetString("Country_CountryCode_TV", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TW {
            get {
                return ResourceManager.GetString("Country_CountryCode_TW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_TZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_TZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_UA {
            get {
                return ResourceManager.GetString("Country_CountryCode_UA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_UG {
            get {
                return ResourceManager.GetString("Country_CountryCode_UG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_UM {
            get {
                return ResourceManager.GetString("Country_CountryCode_UM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_US {
            get {
                return ResourceManager.GetString("Country_CountryCode_US", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_UY {
            get {
                return ResourceManager.GetString("Country_CountryCode_UY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_UZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_UZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_VA {
            get {
                return ResourceManager.GetString("Country_CountryCode_VA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_VC {
            get {
                return ResourceManager.GetString("Country_CountryCode_VC", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_VE {
            get {
                return ResourceManager.GetString("Country_CountryCode_VE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_VG {
            get {
                return ResourceManager.GetString("Country_CountryCode_VG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_VI {
            get {
                return ResourceManager.GetString("Country_CountryCode_VI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_VN {
            get {
                return ResourceManager.GetString("Country_CountryCode_VN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_VU {
            get {
                return ResourceManager.GetString("Country_CountryCode_VU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_WF {
            get {
                return ResourceManager.GetString("Country_CountryCode_WF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_WS {
            get {
                return ResourceManager.GetString("Country_CountryCode_WS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_YE {
            get {
                return ResourceManager.GetString("Country_CountryCode_YE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_YT {
            get {
                return ResourceManager.GetString("Country_CountryCode_YT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ZA {
            get {
                return ResourceManager.GetString("Country_CountryCode_ZA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ZM {
            get {
                return ResourceManager.GetString("Country_CountryCode_ZM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ZW {
            get {
                return ResourceManager.GetString("Country_CountryCode_ZW", resourceCulture);
            }
        }
        
        public static string DepreciationMethodDimension_DegressiveDepreciationMethodMember {
            get {
                return ResourceManager.GetString("DepreciationMethodDimension_DegressiveDepreciationMethodMember", resourceCulture);
            }
        }
        
        public static string DepreciationMethodDimension_RenunciationDegressiveDepreciationMethodMember {
            get {
                return ResourceManager.GetString("DepreciationMethodDimension_RenunciationDegressiveDepreciationMethodMember", resourceCulture);
            }
        }
        
        public static string DocumentContactType_DocumentContactCode_BS {
            get {
                return ResourceManager.GetString("DocumentContactType_DocumentContactCode_BS", resourceCulture);
            }
        }
        
        public static string DocumentContactType_DocumentContactCode_CA {
            get {
                return ResourceManager.GetString("DocumentContactType_DocumentContactCode_CA", resourceCulture);
            }
        }
        
        public static string DocumentContactType_DocumentContactCode_CT {
            get {
                return ResourceManager.GetString("DocumentContactType_DocumentContactCode_CT", resourceCulture);
            }
        }
        
        public static string EmploymentFunctionDimension_DepartmentHeadExportMember {
            get {
                return ResourceManager.GetString("EmploymentFunctionDimension_DepartmentHeadExportMember", resourceCulture);
            }
        }
        
        public static string EmploymentFunctionDimension_DepartmentHeadTQMMember {
            get {
                return ResourceManager.GetString("EmploymentFunctionDimension_DepartmentHeadTQMMember", resourceCulture);
            }
        }
        
        public static string EmploymentFunctionDimension_HighlyQualifiedResearcherMember {
            get {
                return ResourceManager.GetString("EmploymentFunctionDimension_HighlyQualifiedResearcherMember", resourceCulture);
            }
        }
        
        public static string EmploymentFunctionDimension_IncreaseTechnologicalPotentialPersonnelMember {
            get {
                return ResourceManager.GetString("EmploymentFunctionDimension_IncreaseTechnologicalPotentialPersonnelMember", resourceCulture);
            }
        }
        
        public static string EmploymentFunctionDimension_ResearcherMember {
            get {
                return ResourceManager.GetString("EmploymentFunctionDimension_ResearcherMember", resourceCulture);
            }
        }
        
        public static string EmploymentPeriodDimension_EmployedFullTimeMember {
            get {
                return ResourceManager.GetString("EmploymentPeriodDimension_EmployedFullTimeMember", resourceCulture);
            }
        }
        
        public static string EmploymentPeriodDimension_EmployedFullTimeTransferTaxPeriodMember {
            get {
                return ResourceManager.GetString("EmploymentPeriodDimension_EmployedFullTimeTransferTaxPeriodMember", resourceCulture);
            }
        }
        
        public static string EmploymentPeriodDimension_EmployedPartTimeMember {
            get {
                return ResourceManager.GetString("EmploymentPeriodDimension_EmployedPartTimeMember", resourceCulture);
            }
        }
        
        public static string EmploymentPeriodDimension_RecruitmentFullTimeMember {
            get {
                return ResourceManager.GetString("EmploymentPeriodDimension_RecruitmentFullTimeMember", resourceCulture);
            }
        }
        
        public static string EmploymentPeriodDimension_RecruitmentFullTimeReplacementMember {
            get {
                return ResourceManager.GetString("EmploymentPeriodDimension_RecruitmentFullTimeReplacementMember", resourceCulture);
            }
        }
        
        public static string EmploymentRegimeDimension_FullTimeMember {
            get {
                return ResourceManager.GetString("EmploymentRegimeDimension_FullTimeMember", resourceCulture);
            }
        }
        
        public static string EmploymentRegimeDimension_PartTimeMember {
            get {
                return ResourceManager.GetString("EmploymentRegimeDimension_PartTimeMember", resourceCulture);
            }
        }
        
        public static string EmploymentStatusDimension_EmployeeMember {
            get {
                return ResourceManager.GetString("EmploymentStatusDimension_EmployeeMember", resourceCulture);
            }
        }
        
        public static string EmploymentStatusDimension_WorkerMember {
            get {
                return ResourceManager.GetString("EmploymentStatusDimension_WorkerMember", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_00000 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_00000", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_002 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_002", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_003 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_003", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_005 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_005", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_006 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_006", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_007 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_007", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_008 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_008", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_009 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_009", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_011 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_011", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0111 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0111", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0112 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0112", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0113 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0113", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0114 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0114", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0115 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0115", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0116 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0116", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0119 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0119", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01191 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01191", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01199 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01199", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_012 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_012", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0121 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0121", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0122 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0122", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0123 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0123", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0124 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0124", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0125 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0125", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0126 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0126", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0127 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0127", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0128 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0128", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0129 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0129", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_013 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_013", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01301 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01301", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01309 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01309", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_014 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_014", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0141 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0141", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0142 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0142", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0143 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0143", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0144 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0144", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0145 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0145", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0146 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0146", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01461 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01461", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01462 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01462", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0147 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0147", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01471 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01471", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01472 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01472", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_01479 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_01479", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0149 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0149", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_015 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_015", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_016 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_016", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0161 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0161", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0162 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0162", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0163 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0163", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0164 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0164", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_017 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_017", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_021 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_021", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_022 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_022", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_023 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_023", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_024 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_024", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_031 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_031", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0311 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0311", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0312 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0312", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_032 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_032", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0321 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0321", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0322 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0322", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_051 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_051", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_052 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_052", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_061 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_061", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_062 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_062", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_071 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_071", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_072 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_072", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0721 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0721", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0729 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0729", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_081 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_081", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_0811 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_0811", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_08111 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_08111", resourceCulture);
            }
        }
        
        public static string EntityIndustrySector_IndustrySectorCode_08112 {
            get {
                return ResourceManager.GetString("EntityIndustrySector_IndustrySectorCode_08112", resourceCulture);
            }
        }
    }
}
