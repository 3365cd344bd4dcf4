namespace Velrorel.Core.Resources.Translations.Vennootschappen.Biztax {
    /// <summary>
    ///   Een sterk geplaatste resourceklasse die onder meer wordt gebruikt om lokale tekenreeksen te zoeken via teksten.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de klasse StronglyTypedResourceBuilder
    // door middel van een tool als ResGen of Visual Studio.
    // Als u lid wilt worden of wilt wijzigen, bewerkt u het .ResX-bestand door te voeren en dit bestand opnieuw uit te voeren.
    // om de ResGen-opdracht uit te voeren.  Voer ResGen daarvoor uit met deze optie: /str uit of voer deze opdracht uit in
    // uw VS-project. Klik vervolgens op de optie 'ALle bestanden weergeven' in Projectverkenner, open het bestand BiztaxEnums.resx en open vervolgens
    // het code-bestand BiztaxEnums.Designer.cs.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class BiztaxEnums {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal BiztaxEnums() 
		{
        }

        /// <summary>
        ///   Retourneert de in de cache opgeslagen ResourceManager-instantie die wordt gebruikt door deze klasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Vennootschappen.Biztax.BiztaxEnums", typeof(BiztaxEnums).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overschrijft de CurrentUICulture-eigenschap van de huidige thread voor alle
        ///   resourcezoekopdrachten die deze sterk geplaatste resourceklasse gebruiken.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AddressType_AddressTypeCode_001 {
            get {
                return ResourceManager.GetString("AddressType_AddressTypeCode_001", resourceCulture);
            }
        }
        
        public static string AddressType_AddressTypeCode_002 {
            get {
                return ResourceManager.GetString("AddressType_AddressTypeCode_002", resourceCulture);
            }
        }
        
        public static string AddressType_AddressTypeCode_003 {
            get {
                return ResourceManager.GetString("AddressType_AddressTypeCode_003", resourceCulture);
            }
        }
        
        public static string AddressType_AddressTypeCode_004 {
            get {
                return ResourceManager.GetString("AddressType_AddressTypeCode_004", resourceCulture);
            }
        }
        
        public static string AddressType_AddressTypeCode_005 {
            get {
                return ResourceManager.GetString("AddressType_AddressTypeCode_005", resourceCulture);
            }
        }
        
        public static string AssetTypeDimension_CorporateVehicleMember {
            get {
                return ResourceManager.GetString("AssetTypeDimension_CorporateVehicleMember", resourceCulture);
            }
        }
        
        public static string AssetTypeDimension_RiverVesselMember {
            get {
                return ResourceManager.GetString("AssetTypeDimension_RiverVesselMember", resourceCulture);
            }
        }
        
        public static string AssetTypeDimension_SeaVesselMember {
            get {
                return ResourceManager.GetString("AssetTypeDimension_SeaVesselMember", resourceCulture);
            }
        }
        
        public static string AssetTypeDimension_SpecificSecurityMember {
            get {
                return ResourceManager.GetString("AssetTypeDimension_SpecificSecurityMember", resourceCulture);
            }
        }
        
        public static string AssetTypeDimension_TangibleIntangibleFixedAssetsMember {
            get {
                return ResourceManager.GetString("AssetTypeDimension_TangibleIntangibleFixedAssetsMember", resourceCulture);
            }
        }
        
        public static string BranchDimension_BelgianBranchMember {
            get {
                return ResourceManager.GetString("BranchDimension_BelgianBranchMember", resourceCulture);
            }
        }
        
        public static string BranchDimension_ForeignBranchMember {
            get {
                return ResourceManager.GetString("BranchDimension_ForeignBranchMember", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_00 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_00", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_01 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_01", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_03 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_03", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_04 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_04", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_05 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_05", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_06 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_06", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_07 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_07", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_08 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_08", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_09 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_09", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_10 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_10", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_11 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_11", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_12 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_12", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_13 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_13", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_14 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_14", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_15 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_15", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_16 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_16", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_17 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_17", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_18 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_18", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_19 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_19", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_20 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_20", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_21 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_21", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_22 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_22", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_23 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_23", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_25 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_25", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_26 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_26", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_27 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_27", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_28 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_28", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_29 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_29", resourceCulture);
            }
        }
        
        public static string CommercialCourt_CommercialCourt_30 {
            get {
                return ResourceManager.GetString("CommercialCourt_CommercialCourt_30", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AD {
            get {
                return ResourceManager.GetString("Country_CountryCode_AD", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AE {
            get {
                return ResourceManager.GetString("Country_CountryCode_AE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AF {
            get {
                return ResourceManager.GetString("Country_CountryCode_AF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AG {
            get {
                return ResourceManager.GetString("Country_CountryCode_AG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AI {
            get {
                return ResourceManager.GetString("Country_CountryCode_AI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AL {
            get {
                return ResourceManager.GetString("Country_CountryCode_AL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AM {
            get {
                return ResourceManager.GetString("Country_CountryCode_AM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AN {
            get {
                return ResourceManager.GetString("Country_CountryCode_AN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AO {
            get {
                return ResourceManager.GetString("Country_CountryCode_AO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AQ {
            get {
                return ResourceManager.GetString("Country_CountryCode_AQ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AR {
            get {
                return ResourceManager.GetString("Country_CountryCode_AR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AS {
            get {
                return ResourceManager.GetString("Country_CountryCode_AS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AT {
            get {
                return ResourceManager.GetString("Country_CountryCode_AT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AU {
            get {
                return ResourceManager.GetString("Country_CountryCode_AU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AW {
            get {
                return ResourceManager.GetString("Country_CountryCode_AW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AX {
            get {
                return ResourceManager.GetString("Country_CountryCode_AX", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_AZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_AZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BA {
            get {
                return ResourceManager.GetString("Country_CountryCode_BA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BB {
            get {
                return ResourceManager.GetString("Country_CountryCode_BB", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BD {
            get {
                return ResourceManager.GetString("Country_CountryCode_BD", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BE {
            get {
                return ResourceManager.GetString("Country_CountryCode_BE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BF {
            get {
                return ResourceManager.GetString("Country_CountryCode_BF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BG {
            get {
                return ResourceManager.GetString("Country_CountryCode_BG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BH {
            get {
                return ResourceManager.GetString("Country_CountryCode_BH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BI {
            get {
                return ResourceManager.GetString("Country_CountryCode_BI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BJ {
            get {
                return ResourceManager.GetString("Country_CountryCode_BJ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BL {
            get {
                return ResourceManager.GetString("Country_CountryCode_BL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BM {
            get {
                return ResourceManager.GetString("Country_CountryCode_BM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BN {
            get {
                return ResourceManager.GetString("Country_CountryCode_BN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BO {
            get {
                return ResourceManager.GetString("Country_CountryCode_BO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BQ {
            get {
                return ResourceManager.GetString("Country_CountryCode_BQ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BR {
            get {
                return ResourceManager.GetString("Country_CountryCode_BR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BS {
            get {
                return ResourceManager.GetString("Country_CountryCode_BS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BT {
            get {
                return ResourceManager.GetString("Country_CountryCode_BT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BV {
            get {
                return ResourceManager.GetString("Country_CountryCode_BV", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BW {
            get {
                return ResourceManager.GetString("Country_CountryCode_BW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BY {
            get {
                return ResourceManager.GetString("Country_CountryCode_BY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_BZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_BZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CA {
            get {
                return ResourceManager.GetString("Country_CountryCode_CA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CC {
            get {
                return ResourceManager.GetString("Country_CountryCode_CC", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CD {
            get {
                return ResourceManager.GetString("Country_CountryCode_CD", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CF {
            get {
                return ResourceManager.GetString("Country_CountryCode_CF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CG {
            get {
                return ResourceManager.GetString("Country_CountryCode_CG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CH {
            get {
                return ResourceManager.GetString("Country_CountryCode_CH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CI {
            get {
                return ResourceManager.GetString("Country_CountryCode_CI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CK {
            get {
                return ResourceManager.GetString("Country_CountryCode_CK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CL {
            get {
                return ResourceManager.GetString("Country_CountryCode_CL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CM {
            get {
                return ResourceManager.GetString("Country_CountryCode_CM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CN {
            get {
                return ResourceManager.GetString("Country_CountryCode_CN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CO {
            get {
                return ResourceManager.GetString("Country_CountryCode_CO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CR {
            get {
                return ResourceManager.GetString("Country_CountryCode_CR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CU {
            get {
                return ResourceManager.GetString("Country_CountryCode_CU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CV {
            get {
                return ResourceManager.GetString("Country_CountryCode_CV", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CW {
            get {
                return ResourceManager.GetString("Country_CountryCode_CW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CX {
            get {
                return ResourceManager.GetString("Country_CountryCode_CX", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CY {
            get {
                return ResourceManager.GetString("Country_CountryCode_CY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_CZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_CZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_DE {
            get {
                return ResourceManager.GetString("Country_CountryCode_DE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_DJ {
            get {
                return ResourceManager.GetString("Country_CountryCode_DJ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_DK {
            get {
                return ResourceManager.GetString("Country_CountryCode_DK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_DM {
            get {
                return ResourceManager.GetString("Country_CountryCode_DM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_DO {
            get {
                return ResourceManager.GetString("Country_CountryCode_DO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_DZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_DZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_EC {
            get {
                return ResourceManager.GetString("Country_CountryCode_EC", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_EE {
            get {
                return ResourceManager.GetString("Country_CountryCode_EE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_EG {
            get {
                return ResourceManager.GetString("Country_CountryCode_EG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_EH {
            get {
                return ResourceManager.GetString("Country_CountryCode_EH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ER {
            get {
                return ResourceManager.GetString("Country_CountryCode_ER", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ES {
            get {
                return ResourceManager.GetString("Country_CountryCode_ES", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ET {
            get {
                return ResourceManager.GetString("Country_CountryCode_ET", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_FI {
            get {
                return ResourceManager.GetString("Country_CountryCode_FI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_FJ {
            get {
                return ResourceManager.GetString("Country_CountryCode_FJ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_FK {
            get {
                return ResourceManager.GetString("Country_CountryCode_FK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_FM {
            get {
                return ResourceManager.GetString("Country_CountryCode_FM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_FO {
            get {
                return ResourceManager.GetString("Country_CountryCode_FO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_FR {
            get {
                return ResourceManager.GetString("Country_CountryCode_FR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GA {
            get {
                return ResourceManager.GetString("Country_CountryCode_GA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GB {
            get {
                return ResourceManager.GetString("Country_CountryCode_GB", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GD {
            get {
                return ResourceManager.GetString("Country_CountryCode_GD", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GE {
            get {
                return ResourceManager.GetString("Country_CountryCode_GE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GF {
            get {
                return ResourceManager.GetString("Country_CountryCode_GF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GG {
            get {
                return ResourceManager.GetString("Country_CountryCode_GG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GH {
            get {
                return ResourceManager.GetString("Country_CountryCode_GH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GI {
            get {
                return ResourceManager.GetString("Country_CountryCode_GI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GL {
            get {
                return ResourceManager.GetString("Country_CountryCode_GL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GM {
            get {
                return ResourceManager.GetString("Country_CountryCode_GM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GN {
            get {
                return ResourceManager.GetString("Country_CountryCode_GN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GP {
            get {
                return ResourceManager.GetString("Country_CountryCode_GP", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GQ {
            get {
                return ResourceManager.GetString("Country_CountryCode_GQ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GR {
            get {
                return ResourceManager.GetString("Country_CountryCode_GR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GS {
            get {
                return ResourceManager.GetString("Country_CountryCode_GS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GT {
            get {
                return ResourceManager.GetString("Country_CountryCode_GT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GU {
            get {
                return ResourceManager.GetString("Country_CountryCode_GU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GW {
            get {
                return ResourceManager.GetString("Country_CountryCode_GW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_GY {
            get {
                return ResourceManager.GetString("Country_CountryCode_GY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_HK {
            get {
                return ResourceManager.GetString("Country_CountryCode_HK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_HM {
            get {
                return ResourceManager.GetString("Country_CountryCode_HM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_HN {
            get {
                return ResourceManager.GetString("Country_CountryCode_HN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_HR {
            get {
                return ResourceManager.GetString("Country_CountryCode_HR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_HT {
            get {
                return ResourceManager.GetString("Country_CountryCode_HT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_HU {
            get {
                return ResourceManager.GetString("Country_CountryCode_HU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ID {
            get {
                return ResourceManager.GetString("Country_CountryCode_ID", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IE {
            get {
                return ResourceManager.GetString("Country_CountryCode_IE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IL {
            get {
                return ResourceManager.GetString("Country_CountryCode_IL", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IM {
            get {
                return ResourceManager.GetString("Country_CountryCode_IM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IN {
            get {
                return ResourceManager.GetString("Country_CountryCode_IN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IO {
            get {
                return ResourceManager.GetString("Country_CountryCode_IO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IQ {
            get {
                return ResourceManager.GetString("Country_CountryCode_IQ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IR {
            get {
                return ResourceManager.GetString("Country_CountryCode_IR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IS {
            get {
                return ResourceManager.GetString("Country_CountryCode_IS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_IT {
            get {
                return ResourceManager.GetString("Country_CountryCode_IT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_JE {
            get {
                return ResourceManager.GetString("Country_CountryCode_JE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_JM {
            get {
                return ResourceManager.GetString("Country_CountryCode_JM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_JO {
            get {
                return ResourceManager.GetString("Country_CountryCode_JO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_JP {
            get {
                return ResourceManager.GetString("Country_CountryCode_JP", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KE {
            get {
                return ResourceManager.GetString("Country_CountryCode_KE", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KG {
            get {
                return ResourceManager.GetString("Country_CountryCode_KG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KH {
            get {
                return ResourceManager.GetString("Country_CountryCode_KH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KI {
            get {
                return ResourceManager.GetString("Country_CountryCode_KI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KM {
            get {
                return ResourceManager.GetString("Country_CountryCode_KM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KN {
            get {
                return ResourceManager.GetString("Country_CountryCode_KN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KP {
            get {
                return ResourceManager.GetString("Country_CountryCode_KP", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KR {
            get {
                return ResourceManager.GetString("Country_CountryCode_KR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KW {
            get {
                return ResourceManager.GetString("Country_CountryCode_KW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KY {
            get {
                return ResourceManager.GetString("Country_CountryCode_KY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_KZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_KZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LA {
            get {
                return ResourceManager.GetString("Country_CountryCode_LA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LB {
            get {
                return ResourceManager.GetString("Country_CountryCode_LB", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LC {
            get {
                return ResourceManager.GetString("Country_CountryCode_LC", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LI {
            get {
                return ResourceManager.GetString("Country_CountryCode_LI", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LK {
            get {
                return ResourceManager.GetString("Country_CountryCode_LK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LR {
            get {
                return ResourceManager.GetString("Country_CountryCode_LR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LS {
            get {
                return ResourceManager.GetString("Country_CountryCode_LS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LT {
            get {
                return ResourceManager.GetString("Country_CountryCode_LT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LU {
            get {
                return ResourceManager.GetString("Country_CountryCode_LU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LV {
            get {
                return ResourceManager.GetString("Country_CountryCode_LV", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_LY {
            get {
                return ResourceManager.GetString("Country_CountryCode_LY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MA {
            get {
                return ResourceManager.GetString("Country_CountryCode_MA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MC {
            get {
                return ResourceManager.GetString("Country_CountryCode_MC", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MD {
            get {
                return ResourceManager.GetString("Country_CountryCode_MD", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ME {
            get {
                return ResourceManager.GetString("Country_CountryCode_ME", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MF {
            get {
                return ResourceManager.GetString("Country_CountryCode_MF", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MG {
            get {
                return ResourceManager.GetString("Country_CountryCode_MG", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MH {
            get {
                return ResourceManager.GetString("Country_CountryCode_MH", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MK {
            get {
                return ResourceManager.GetString("Country_CountryCode_MK", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_ML {
            get {
                return ResourceManager.GetString("Country_CountryCode_ML", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MM {
            get {
                return ResourceManager.GetString("Country_CountryCode_MM", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MN {
            get {
                return ResourceManager.GetString("Country_CountryCode_MN", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MO {
            get {
                return ResourceManager.GetString("Country_CountryCode_MO", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MP {
            get {
                return ResourceManager.GetString("Country_CountryCode_MP", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MQ {
            get {
                return ResourceManager.GetString("Country_CountryCode_MQ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MR {
            get {
                return ResourceManager.GetString("Country_CountryCode_MR", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MS {
            get {
                return ResourceManager.GetString("Country_CountryCode_MS", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MT {
            get {
                return ResourceManager.GetString("Country_CountryCode_MT", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MU {
            get {
                return ResourceManager.GetString("Country_CountryCode_MU", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MV {
            get {
                return ResourceManager.GetString("Country_CountryCode_MV", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MW {
            get {
                return ResourceManager.GetString("Country_CountryCode_MW", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MX {
            get {
                return ResourceManager.GetString("Country_CountryCode_MX", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MY {
            get {
                return ResourceManager.GetString("Country_CountryCode_MY", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_MZ {
            get {
                return ResourceManager.GetString("Country_CountryCode_MZ", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NA {
            get {
                return ResourceManager.GetString("Country_CountryCode_NA", resourceCulture);
            }
        }
        
        public static string Country_CountryCode_NC {
            get {
                return ResourceManager.GetString("Country_CountryCode_NC", resourceCulture);
            }
        }
    }
}
