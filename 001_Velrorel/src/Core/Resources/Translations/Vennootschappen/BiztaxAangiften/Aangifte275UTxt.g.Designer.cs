namespace Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften {
    /// <summary>
    ///   Een sterk getypeerde resource-klasse voor het opzoeken van gelokaliseerde tekenreeksen enz.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de klasse StronglyTypedResourceBuilder
    // met behulp van een hulpprogramma, zoals ResGen of Visual Studio.
    // U kunt een lid verwijderen of toevoegen door uw .ResX-bestand te bewerken en vervolgens
    // ResGen opnieuw uit te voeren met de optie /str van uw Visual Studio-project.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Aangifte275UTxt_g {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Aangifte275UTxt_g() {
        }
        
        /// <summary>
        ///   Retourneert de door deze klasse gebruikte, in de cache opgeslagen ResourceManager-instantie.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275UTxt.g", typeof(Aangifte275UTxt_g).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overschrijft de CurrentUICulture-eigenschap van de huidige thread voor alle
        ///   resource-opzoekbewerkingen die worden uitgevoerd met behulp van deze sterk getypeerde resource-klasse.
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
        
        public static string AcquisitionInvestmentValue {
            get {
                return ResourceManager.GetString("AcquisitionInvestmentValue", resourceCulture);
            }
        }
        
        public static string AcquisitionInvestmentValueSpread {
            get {
                return ResourceManager.GetString("AcquisitionInvestmentValueSpread", resourceCulture);
            }
        }
        
        public static string BasicTaxableInvestmentDeduction {
            get {
                return ResourceManager.GetString("BasicTaxableInvestmentDeduction", resourceCulture);
            }
        }
        
        public static string BasicTaxableInvestmentDeductionCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("BasicTaxableInvestmentDeductionCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string CarryOverInvestmentDeduction {
            get {
                return ResourceManager.GetString("CarryOverInvestmentDeduction", resourceCulture);
            }
        }
        
        public static string CarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("CarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string CarryOverInvestmentDeductionParticularDeductionsCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("CarryOverInvestmentDeductionParticularDeductionsCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string CarryOverInvestmentDeductionSeaVessels {
            get {
                return ResourceManager.GetString("CarryOverInvestmentDeductionSeaVessels", resourceCulture);
            }
        }
        
        public static string CarryOverInvestmentDeductionSeaVesselsCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("CarryOverInvestmentDeductionSeaVesselsCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string CarryOverNewFixedAssetsActualEconomicActivity {
            get {
                return ResourceManager.GetString("CarryOverNewFixedAssetsActualEconomicActivity", resourceCulture);
            }
        }
        
        public static string CarryOverNewFixedAssetsActualEconomicActivityCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("CarryOverNewFixedAssetsActualEconomicActivityCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string CarryOverNewFixedAssetsDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("CarryOverNewFixedAssetsDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySyst" +
                        "emsCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string Chapter1 {
            get {
                return ResourceManager.GetString("Chapter1", resourceCulture);
            }
        }
        
        public static string Chapter2 {
            get {
                return ResourceManager.GetString("Chapter2", resourceCulture);
            }
        }
        
        public static string Chapter2Table1 {
            get {
                return ResourceManager.GetString("Chapter2Table1", resourceCulture);
            }
        }
        
        public static string Chapter3Table1 {
            get {
                return ResourceManager.GetString("Chapter3Table1", resourceCulture);
            }
        }
        
        public static string DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("DeductibleAllowanceInvestmentDeductionCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("DeductibleAllowanceInvestmentDeductionIncompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string EligibleDepreciations {
            get {
                return ResourceManager.GetString("EligibleDepreciations", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionCompatibleTaxCreditResearchDevelopmentSection {
            get {
                return ResourceManager.GetString("InvestmentDeductionCompatibleTaxCreditResearchDevelopmentSection", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionForm {
            get {
                return ResourceManager.GetString("InvestmentDeductionForm", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentSection {
            get {
                return ResourceManager.GetString("InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentSection", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoCompatibleTaxCreditResearchDevelopmentTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoCompatibleTaxCreditResearchDevelopmentTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoCurrentTaxPeriodCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoCurrentTaxPeriodCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoInvestmentsSeaVesselsShippingCompaniesCompatibleTaxCreditResearchDevelopmentTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoInvestmentsSeaVesselsShippingCompaniesCompatibleTaxCreditRe" +
                        "searchDevelopmentTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoInvestmentsSeaVesselsShippingCompaniesTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoInvestmentsSeaVesselsShippingCompaniesTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoNewFixedAssetsAllCompaniesCompatibleTaxCreditResearchDevelopmentTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoNewFixedAssetsAllCompaniesCompatibleTaxCreditResearchDevelo" +
                        "pmentTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoNewFixedAssetsAllCompaniesTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoNewFixedAssetsAllCompaniesTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoNewFixedAssetsSMEsCompatibleTaxCreditResearchDevelopmentTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoNewFixedAssetsSMEsCompatibleTaxCreditResearchDevelopmentTit" +
                        "le", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoNewFixedAssetsSMEsTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoNewFixedAssetsSMEsTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoSMEsCompatibleTaxCreditResearchDevelopmentTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoSMEsCompatibleTaxCreditResearchDevelopmentTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoSMEsTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoSMEsTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoSpreadCurrentTaxPeriod {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoSpreadCurrentTaxPeriod", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionOneGoTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionOneGoTitle", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionSpreadPreviousTaxPeriods {
            get {
                return ResourceManager.GetString("InvestmentDeductionSpreadPreviousTaxPeriods", resourceCulture);
            }
        }
        
        public static string InvestmentDeductionSpreadTitle {
            get {
                return ResourceManager.GetString("InvestmentDeductionSpreadTitle", resourceCulture);
            }
        }
        
        public static string InvestmentIncentiveOneGo {
            get {
                return ResourceManager.GetString("InvestmentIncentiveOneGo", resourceCulture);
            }
        }
        
        public static string InvestmentIncentiveSpread {
            get {
                return ResourceManager.GetString("InvestmentIncentiveSpread", resourceCulture);
            }
        }
        
        public static string OtherCarryOverInvestmentDeduction {
            get {
                return ResourceManager.GetString("OtherCarryOverInvestmentDeduction", resourceCulture);
            }
        }
        
        public static string OtherPreviousCarryOverInvestmentDeduction {
            get {
                return ResourceManager.GetString("OtherPreviousCarryOverInvestmentDeduction", resourceCulture);
            }
        }
        
        public static string OtherPreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("OtherPreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string PreviousCarryOverDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystems {
            get {
                return ResourceManager.GetString("PreviousCarryOverDigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystems", resourceCulture);
            }
        }
        
        public static string PreviousCarryOverInvestmentDeduction {
            get {
                return ResourceManager.GetString("PreviousCarryOverInvestmentDeduction", resourceCulture);
            }
        }
        
        public static string PreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("PreviousCarryOverInvestmentDeductionCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string PreviousCarryOverInvestmentDeductionSeaVessels {
            get {
                return ResourceManager.GetString("PreviousCarryOverInvestmentDeductionSeaVessels", resourceCulture);
            }
        }
        
        public static string PreviousCarryOverInvestmentDeductionSeaVesselsCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("PreviousCarryOverInvestmentDeductionSeaVesselsCompatibleTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string PreviousCarryOverNewFixedAssetsActualEconomicActivitySME {
            get {
                return ResourceManager.GetString("PreviousCarryOverNewFixedAssetsActualEconomicActivitySME", resourceCulture);
            }
        }
        
        public static string PreviousCarryOverNewFixedAssetsActualEconomicActivitySMECompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("PreviousCarryOverNewFixedAssetsActualEconomicActivitySMECompatibleTaxCreditResearch" +
                        "Development", resourceCulture);
            }
        }
        
        public static string PreviousCarryOverSpreadInvestmentDeductionNoResearchDevelopmentCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("PreviousCarryOverSpreadInvestmentDeductionNoResearchDevelopmentCompatibleTaxCredit" +
                        "ResearchDevelopment", resourceCulture);
            }
        }
        
        public static string PreviousThreeTaxPeriodsCarryOverInvestmentDeductionParticularDeductionsCompatibleTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("PreviousThreeTaxPeriodsCarryOverInvestmentDeductionParticularDeductionsCompatibleTa" +
                        "xCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string r1437_1 {
            get {
                return ResourceManager.GetString("r1437.1", resourceCulture);
            }
        }
        
        public static string r1437_2 {
            get {
                return ResourceManager.GetString("r1437.2", resourceCulture);
            }
        }
        
        public static string r30 {
            get {
                return ResourceManager.GetString("r30", resourceCulture);
            }
        }
        
        public static string r31 {
            get {
                return ResourceManager.GetString("r31", resourceCulture);
            }
        }
        
        public static string r32 {
            get {
                return ResourceManager.GetString("r32", resourceCulture);
            }
        }
        
        public static string r33 {
            get {
                return ResourceManager.GetString("r33", resourceCulture);
            }
        }
        
        public static string r34 {
            get {
                return ResourceManager.GetString("r34", resourceCulture);
            }
        }
        
        public static string r8310 {
            get {
                return ResourceManager.GetString("r8310", resourceCulture);
            }
        }
        
        public static string r8311 {
            get {
                return ResourceManager.GetString("r8311", resourceCulture);
            }
        }
        
        public static string r8321 {
            get {
                return ResourceManager.GetString("r8321", resourceCulture);
            }
        }
        
        public static string r8322 {
            get {
                return ResourceManager.GetString("r8322", resourceCulture);
            }
        }
        
        public static string r8330 {
            get {
                return ResourceManager.GetString("r8330", resourceCulture);
            }
        }
        
        public static string r8340 {
            get {
                return ResourceManager.GetString("r8340", resourceCulture);
            }
        }
        
        public static string r8361 {
            get {
                return ResourceManager.GetString("r8361", resourceCulture);
            }
        }
        
        public static string r8362 {
            get {
                return ResourceManager.GetString("r8362", resourceCulture);
            }
        }
        
        public static string r8370 {
            get {
                return ResourceManager.GetString("r8370", resourceCulture);
            }
        }
        
        public static string r8410 {
            get {
                return ResourceManager.GetString("r8410", resourceCulture);
            }
        }
        
        public static string r8411 {
            get {
                return ResourceManager.GetString("r8411", resourceCulture);
            }
        }
        
        public static string r8421 {
            get {
                return ResourceManager.GetString("r8421", resourceCulture);
            }
        }
        
        public static string r8422 {
            get {
                return ResourceManager.GetString("r8422", resourceCulture);
            }
        }
        
        public static string r8423 {
            get {
                return ResourceManager.GetString("r8423", resourceCulture);
            }
        }
        
        public static string r8430 {
            get {
                return ResourceManager.GetString("r8430", resourceCulture);
            }
        }
        
        public static string r8440 {
            get {
                return ResourceManager.GetString("r8440", resourceCulture);
            }
        }
        
        public static string r8461 {
            get {
                return ResourceManager.GetString("r8461", resourceCulture);
            }
        }
        
        public static string r8462 {
            get {
                return ResourceManager.GetString("r8462", resourceCulture);
            }
        }
        
        public static string r8470 {
            get {
                return ResourceManager.GetString("r8470", resourceCulture);
            }
        }
        
        public static string r879 {
            get {
                return ResourceManager.GetString("r879", resourceCulture);
            }
        }
        
        public static string r884 {
            get {
                return ResourceManager.GetString("r884", resourceCulture);
            }
        }
        
        public static string r885 {
            get {
                return ResourceManager.GetString("r885", resourceCulture);
            }
        }
        
        public static string r886 {
            get {
                return ResourceManager.GetString("r886", resourceCulture);
            }
        }
        
        public static string r887 {
            get {
                return ResourceManager.GetString("r887", resourceCulture);
            }
        }
        
        public static string r888 {
            get {
                return ResourceManager.GetString("r888", resourceCulture);
            }
        }
        
        public static string r889 {
            get {
                return ResourceManager.GetString("r889", resourceCulture);
            }
        }
        
        public static string r895 {
            get {
                return ResourceManager.GetString("r895", resourceCulture);
            }
        }
        
        public static string r896 {
            get {
                return ResourceManager.GetString("r896", resourceCulture);
            }
        }
        
        public static string r897 {
            get {
                return ResourceManager.GetString("r897", resourceCulture);
            }
        }
        
        public static string r898 {
            get {
                return ResourceManager.GetString("r898", resourceCulture);
            }
        }
        
        public static string r899 {
            get {
                return ResourceManager.GetString("r899", resourceCulture);
            }
        }
        
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
    }
}
