namespace Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels {
    /// <summary>
    ///   Strongly-typed resource class that can be used to look up
    ///   localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class NieuwVelrorelDossierAanmakenTranslations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal NieuwVelrorelDossierAanmakenTranslations() {
        }
        
        /// <summary>
        ///   Gets the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.NieuwVelrorelD" +
                            "ossierAanmakenTranslations", typeof(NieuwVelrorelDossierAanmakenTranslations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overschrijft de CurrentUICulture eigenschap van de huidige asynchrone thread
        ///   voor alle resource lookups met behulp van deze strikt getypeerde resource klasse.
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
        
        public static string AutomatischVelrorelDossierAanmaken {
            get {
                return ResourceManager.GetString("AutomatischVelrorelDossierAanmaken", resourceCulture);
            }
        }
        
        public static string ExactOnline {
            get {
                return ResourceManager.GetString("ExactOnline", resourceCulture);
            }
        }
        
        public static string KlikOpPartner {
            get {
                return ResourceManager.GetString("KlikOpPartner", resourceCulture);
            }
        }
        
        public static string KoppelMetPartners {
            get {
                return ResourceManager.GetString("KoppelMetPartners", resourceCulture);
            }
        }
        
        public static string LinkNieuwLeegVelrorelDossier {
            get {
                return ResourceManager.GetString("LinkNieuwLeegVelrorelDossier", resourceCulture);
            }
        }
        
        public static string MaakDossierAan {
            get {
                return ResourceManager.GetString("MaakDossierAan", resourceCulture);
            }
        }
        
        public static string NieuwDossier {
            get {
                return ResourceManager.GetString("NieuwDossier", resourceCulture);
            }
        }
        
        public static string NieuwVelrorelDossierAanmaken {
            get {
                return ResourceManager.GetString("NieuwVelrorelDossierAanmaken", resourceCulture);
            }
        }
        
        public static string ViaIntegratieGegevensInlezen {
            get {
                return ResourceManager.GetString("ViaIntegratieGegevensInlezen", resourceCulture);
            }
        }
    }
}
