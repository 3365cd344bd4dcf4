namespace Velrorel.Core.Resources.Translations.Simulaties {
    /// <summary>
    ///   Een sterk getype resourceklasse voor het opzoeken van gelocaliseerde tekenreeksen enz.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de klasse StronglyTypedResourceBuilder
    // via een hulpprogramma zoals ResGen of Visual Studio.
    // Als u een lid wilt toevoegen of verwijderen, bewerkt u het .ResX-bestand en voert u ResGen
    // opnieuw uit met de optie /str, of u maakt het VS-project opnieuw.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SocialebijdragenTranslations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SocialebijdragenTranslations() {
        }
        
        /// <summary>
        ///   Retourneert de in de cache opgeslagen ResourceManager-instantie die wordt gebruikt door deze klasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Simulaties.SocialebijdragenTranslations", typeof(SocialebijdragenTranslations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Maakt gebruik van de eigenschap CurrentUICulture van de huidige thread om de
        ///   resourcezoekacties voor deze sterk getypte resourceklasse te overschrijven.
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
        ///   Looks up a localized string similar to Administratiekosten.
        /// </summary>
        public static string Administratiekosten {
            get {
                return ResourceManager.GetString("Administratiekosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beroepsinkomsten.
        /// </summary>
        public static string Beroepsinkomsten {
            get {
                return ResourceManager.GetString("Beroepsinkomsten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bijberoep.
        /// </summary>
        public static string Bijberoep {
            get {
                return ResourceManager.GetString("Bijberoep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bijdrage voor.
        /// </summary>
        public static string BijdrageVoor {
            get {
                return ResourceManager.GetString("BijdrageVoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Derde jaar.
        /// </summary>
        public static string DerdeJaar {
            get {
                return ResourceManager.GetString("DerdeJaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eerste jaar.
        /// </summary>
        public static string EersteJaar {
            get {
                return ResourceManager.GetString("EersteJaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoofdberoep.
        /// </summary>
        public static string Hoofdberoep {
            get {
                return ResourceManager.GetString("Hoofdberoep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meewerkend echtgenoot (MAXI-status).
        /// </summary>
        public static string MeewerkendEchtgenootMaxiStatuut {
            get {
                return ResourceManager.GetString("MeewerkendEchtgenootMaxiStatuut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meewerkend echtgenoot (MINI-status).
        /// </summary>
        public static string MeewerkendEchtgenootMiniStatuut {
            get {
                return ResourceManager.GetString("MeewerkendEchtgenootMiniStatuut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Netto bedrijfsinkomsten.
        /// </summary>
        public static string NettoBedrijfsInkomsten {
            get {
                return ResourceManager.GetString("NettoBedrijfsInkomsten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normale bijdrage.
        /// </summary>
        public static string NormaleBijdrage {
            get {
                return ResourceManager.GetString("NormaleBijdrage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Per kwartaal.
        /// </summary>
        public static string PerKwartaal {
            get {
                return ResourceManager.GetString("PerKwartaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Per kwartaal met starterskorting.
        /// </summary>
        public static string PerKwartaalMetStarterskorting {
            get {
                return ResourceManager.GetString("PerKwartaalMetStarterskorting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sociaal statuut.
        /// </summary>
        public static string SociaalStatuut {
            get {
                return ResourceManager.GetString("SociaalStatuut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sociale bijdragen.
        /// </summary>
        public static string SocialeBijdragenTitel {
            get {
                return ResourceManager.GetString("SocialeBijdragenTitel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verschuldigde bijdrage per jaar.
        /// </summary>
        public static string SocialeBijdrageVerschuldigdVoorJaar {
            get {
                return ResourceManager.GetString("SocialeBijdrageVerschuldigdVoorJaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sociale verzekeringskas.
        /// </summary>
        public static string SocialeVerzekeringsKas {
            get {
                return ResourceManager.GetString("SocialeVerzekeringsKas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Startersvermindering.
        /// </summary>
        public static string Starterskorting {
            get {
                return ResourceManager.GetString("Starterskorting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aantal kwartalen met starterskorting.
        /// </summary>
        public static string StarterskortingAantalKwartalen {
            get {
                return ResourceManager.GetString("StarterskortingAantalKwartalen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deze zelfstandigen genieten vanaf wanneer zij als zelfstandige aan de slag zijn voor een periode van 4 kwartalen een verlaging van de sociale bijdragen. Voor de verlaging komen in aanmerking:
        ///- de startende zelfstandigen in hoofdberoep
        ///- de startende zelfstandigen die in dit beroep gevestigd zijn in bijberoep.
        ///
        ///Opgelet: de verlaging is enkel van toepassing op de kwartaalbijdrage, niet op de bijdrage in de eerste drie kwartalen van de activiteit.
        ///
        ///.
        /// </summary>
        public static string StarterskortingUitleg {
            get {
                return ResourceManager.GetString("StarterskortingUitleg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tweede jaar.
        /// </summary>
        public static string TweedeJaar {
            get {
                return ResourceManager.GetString("TweedeJaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verschuldigde bijdrage per jaar.
        /// </summary>
        public static string VerschuldigdeBijdragePerJaar {
            get {
                return ResourceManager.GetString("VerschuldigdeBijdragePerJaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verschuldigde bijdrage per kwartaal.
        /// </summary>
        public static string VerschuldigdeBijdragePerKwartaal {
            get {
                return ResourceManager.GetString("VerschuldigdeBijdragePerKwartaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verschuldigde bijdrage per kwartaal (met starterskorting).
        /// </summary>
        public static string VerschuldigdeBijdragePerKwartaalMetStarterskorting {
            get {
                return ResourceManager.GetString("VerschuldigdeBijdragePerKwartaalMetStarterskorting", resourceCulture);
            }
        }
    }
}
