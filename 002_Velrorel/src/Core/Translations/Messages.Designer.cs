namespace Velrorel.Core.Translations {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Messages() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Translations.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        
        /// <summary>
        ///   Looks up a localized string similar to Het bestand bestaat niet.
        /// </summary>
        public static string BestandBestaatNiet {
            get {
                return ResourceManager.GetString("BestandBestaatNiet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to De combinatie van de rijen van de bijlage is verschillend.
        /// </summary>
        public static string BijlageCombinatieRijVerschillend {
            get {
                return ResourceManager.GetString("BijlageCombinatieRijVerschillend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dit dossier werd bewaard met een recentere versie van Velrorel ({0}) en kan met deze versie niet geopend worden.
        /// </summary>
        public static string DossierVersionHogerDanVelrorelVersion {
            get {
                return ResourceManager.GetString("DossierVersionHogerDanVelrorelVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ja.
        /// </summary>
        public static string Ja {
            get {
                return ResourceManager.GetString("Ja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieuw dossier.
        /// </summary>
        public static string NieuwDossier {
            get {
                return ResourceManager.GetString("NieuwDossier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rubriek foutief.
        /// </summary>
        public static string RubriekFoutief {
            get {
                return ResourceManager.GetString("RubriekFoutief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximaal {0} tekens.
        /// </summary>
        public static string RubriekStringMaxLengthError {
            get {
                return ResourceManager.GetString("RubriekStringMaxLengthError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimaal {0} tekens.
        /// </summary>
        public static string RubriekStringMinLengthError {
            get {
                return ResourceManager.GetString("RubriekStringMinLengthError", resourceCulture);
            }
        }
    }
}
