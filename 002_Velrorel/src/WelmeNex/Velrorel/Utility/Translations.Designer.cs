namespace WelmeNex.Velrorel.Utility {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Translations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Translations() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WelmeNex.Velrorel.Utility.Translations", typeof(Translations).Assembly);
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
        ///   Looks up a localized string similar to Het bestand {0} kon niet opgeslagen worden. Is het nog geopend in een ander programma?
        /// </summary>
        public static string ExternalProgram_ShowPDFSaveError_Bestand_niet_opgeslagen {
            get {
                return ResourceManager.GetString("ExternalProgram_ShowPDFSaveError_Bestand_niet_opgeslagen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deze map altijd gebruiken om afdrukken op te slaan?.
        /// </summary>
        public static string FileAccessTools_AskSavePathInSettings_Deze_map_altijd_gebruiken_om_afdrukken_op_te_slaan {
            get {
                return ResourceManager.GetString("FileAccessTools_AskSavePathInSettings_Deze_map_altijd_gebruiken_om_afdrukken_op_te_slaan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Map onthouden.
        /// </summary>
        public static string FileAccessTools_AskSavePathInSettings_Map_onthouden {
            get {
                return ResourceManager.GetString("FileAccessTools_AskSavePathInSettings_Map_onthouden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to De map waarin het geselecteerde bestand staat is niet de hoofdmap.
        /// </summary>
        public static string T_De_map_waarin_het_geselecteerde_bestand_staat_is_niet_de_hoofdmap {
            get {
                return ResourceManager.GetString("T_De_map_waarin_het_geselecteerde_bestand_staat_is_niet_de_hoofdmap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fout tijdens update.
        /// </summary>
        public static string T_Fout_tijdens_update {
            get {
                return ResourceManager.GetString("T_Fout_tijdens_update", resourceCulture);
            }
        }
    }
}
