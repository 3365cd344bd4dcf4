namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    ///   Een sterk getypte resourceklasse voor het opzoeken van gelokaliseerde tekenreeksen enz.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de klasse StronglyTypedResourceBuilder
    // met gereedschap zoals ResGen of Visual Studio.
    // Als u een lid wilt toevoegen of verwijderen, bewerkt u het .ResX-bestand en voert u ResGen opnieuw uit
    // met de optie /str, of u bouwt uw VS-project opnieuw.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ErrorCodes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErrorCodes() {
        }
        
        /// <summary>
        ///   Retourneert de in de cache opgeslagen ResourceManager-instantie die deze klasse gebruikt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WelmeNex.Velrorel.Utility.ErrorCodes", typeof(ErrorCodes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overschrijft de CurrentUICulture-eigenschap van de huidige thread voor alle
        ///   toepassing van de resources tot gevolg hebbende opzoekbewerkingen van deze strongly typed-resourceklasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die lijkt op Probleem bij het uitvoeren van het ondernemingsplan:.
        /// </summary>
        internal static string PB_000_001 {
            get {
                return ResourceManager.GetString("PB_000_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die lijkt op Download ondernemingsplan mislukt.\nControleer de koppeling met het internet..
        /// </summary>
        internal static string TE_000_001 {
            get {
                return ResourceManager.GetString("TE_000_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die lijkt op Download ondernemingsplan sof bestanden mislukt.\nControleer de koppeling met het internet..
        /// </summary>
        internal static string TE_000_002 {
            get {
                return ResourceManager.GetString("TE_000_002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die lijkt op Download ondernemingsplan (N) sof bestanden mislukt.\nControleer de koppeling met het internet..
        /// </summary>
        internal static string TE_000_003 {
            get {
                return ResourceManager.GetString("TE_000_003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die lijkt op Download ondernemingsplan (B) sof bestanden mislukt.\nControleer de koppeling met het internet..
        /// </summary>
        internal static string TE_000_004 {
            get {
                return ResourceManager.GetString("TE_000_004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die lijkt op Dossier werd niet aangemaakt..
        /// </summary>
        internal static string TE_001_001 {
            get {
                return ResourceManager.GetString("TE_001_001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die lijkt op Ontbrekende zerta-template (.sof-file) voor dit classificatiejaar..
        /// </summary>
        internal static string TE_001_002 {
            get {
                return ResourceManager.GetString("TE_001_002", resourceCulture);
            }
        }
    }
}
