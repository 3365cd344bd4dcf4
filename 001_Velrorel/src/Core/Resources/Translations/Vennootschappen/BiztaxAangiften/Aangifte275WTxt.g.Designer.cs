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
    public class Aangifte275WTxt_g {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Aangifte275WTxt_g() {
        }
        
        /// <summary>
        ///   Retourneert de door deze klasse gebruikte, in de cache opgeslagen ResourceManager-instantie.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte275WTxt.g", typeof(Aangifte275WTxt_g).Assembly);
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
        
        public static string AdditionalTaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("AdditionalTaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string ClearableNonRepayableTaxCreditResearchDevelopmentPreviousTaxPeriods {
            get {
                return ResourceManager.GetString("ClearableNonRepayableTaxCreditResearchDevelopmentPreviousTaxPeriods", resourceCulture);
            }
        }
        
        public static string ClearableTaxCreditResearchDevelopmentCurrentTaxPeriod {
            get {
                return ResourceManager.GetString("ClearableTaxCreditResearchDevelopmentCurrentTaxPeriod", resourceCulture);
            }
        }
        
        public static string ClearableTaxCreditResearchDevelopmentPreviousTaxPeriods {
            get {
                return ResourceManager.GetString("ClearableTaxCreditResearchDevelopmentPreviousTaxPeriods", resourceCulture);
            }
        }
        
        public static string EligibleDepreciations {
            get {
                return ResourceManager.GetString("EligibleDepreciations", resourceCulture);
            }
        }
        
        public static string IncentiveCategoryDimension {
            get {
                return ResourceManager.GetString("IncentiveCategoryDimension", resourceCulture);
            }
        }
        
        public static string InvestmentCategoryDimension {
            get {
                return ResourceManager.GetString("InvestmentCategoryDimension", resourceCulture);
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
        
        public static string SpreadTaxCreditResearchDevelopmentPreviousTaxPeriods {
            get {
                return ResourceManager.GetString("SpreadTaxCreditResearchDevelopmentPreviousTaxPeriods", resourceCulture);
            }
        }
        
        public static string TaxCreditResearchDevelopment {
            get {
                return ResourceManager.GetString("TaxCreditResearchDevelopment", resourceCulture);
            }
        }
        
        public static string TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear {
            get {
                return ResourceManager.GetString("TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYe" +
                        "ar", resourceCulture);
            }
        }
        
        public static string TaxCreditResearchDevelopmentForm {
            get {
                return ResourceManager.GetString("TaxCreditResearchDevelopmentForm", resourceCulture);
            }
        }
        
        public static string TaxCreditResearchDevelopmentOneGoTitle {
            get {
                return ResourceManager.GetString("TaxCreditResearchDevelopmentOneGoTitle", resourceCulture);
            }
        }
        
        public static string TaxCreditResearchDevelopmentPreviousTaxPeriodsTitle {
            get {
                return ResourceManager.GetString("TaxCreditResearchDevelopmentPreviousTaxPeriodsTitle", resourceCulture);
            }
        }
        
        public static string TaxCreditResearchDevelopmentSpreadTitle {
            get {
                return ResourceManager.GetString("TaxCreditResearchDevelopmentSpreadTitle", resourceCulture);
            }
        }
    }
}
