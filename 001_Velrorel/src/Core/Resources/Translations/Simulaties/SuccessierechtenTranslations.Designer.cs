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
    public class SuccessierechtenTranslations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SuccessierechtenTranslations() {
        }
        
        /// <summary>
        ///   Retourneert de in de cache opgeslagen ResourceManager-instantie die wordt gebruikt door deze klasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Simulaties.SuccessierechtenTranslations", typeof(SuccessierechtenTranslations).Assembly);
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
        ///   Looks up a localized string similar to Aantal gemeenschapskinderen.
        /// </summary>
        public static string AantalGemeenschapKinderen {
            get {
                return ResourceManager.GetString("AantalGemeenschapKinderen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Andere erfgenamen in rechte lijn.
        /// </summary>
        public static string AndereErfgenamenInRechteLijn {
            get {
                return ResourceManager.GetString("AndereErfgenamenInRechteLijn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Andere personen.
        /// </summary>
        public static string AnderePersonen {
            get {
                return ResourceManager.GetString("AnderePersonen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baremas berekening successierechten.
        /// </summary>
        public static string BaremasBerekeningSuccessierechten {
            get {
                return ResourceManager.GetString("BaremasBerekeningSuccessierechten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Te berekenen voor.
        /// </summary>
        public static string BerekenenVoor {
            get {
                return ResourceManager.GetString("BerekenenVoor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broer of zus.
        /// </summary>
        public static string BroerOfZus {
            get {
                return ResourceManager.GetString("BroerOfZus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brussels Hoofdstedelijk Gewest.
        /// </summary>
        public static string BrusselsHoofdstedelijkGewest {
            get {
                return ResourceManager.GetString("BrusselsHoofdstedelijkGewest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bruto successierecht.
        /// </summary>
        public static string BrutoSuccessierecht {
            get {
                return ResourceManager.GetString("BrutoSuccessierecht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datum overlijden.
        /// </summary>
        public static string DatumOverlijden {
            get {
                return ResourceManager.GetString("DatumOverlijden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Echtgenoot(e).
        /// </summary>
        public static string Echtgenoot {
            get {
                return ResourceManager.GetString("Echtgenoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Erfrechtelijke overgang.
        /// </summary>
        public static string ErfrechtelijkeOvergang {
            get {
                return ResourceManager.GetString("ErfrechtelijkeOvergang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geboortedatum.
        /// </summary>
        public static string Geboortedatum {
            get {
                return ResourceManager.GetString("Geboortedatum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Huwelijk.
        /// </summary>
        public static string GifteAkte {
            get {
                return ResourceManager.GetString("GifteAkte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kind.
        /// </summary>
        public static string Kind {
            get {
                return ResourceManager.GetString("Kind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximaal.
        /// </summary>
        public static string Max {
            get {
                return ResourceManager.GetString("Max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimaal.
        /// </summary>
        public static string Min {
            get {
                return ResourceManager.GetString("Min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Netto-aandeel(erfgenaam).
        /// </summary>
        public static string NettoAandeelErfgenaam {
            get {
                return ResourceManager.GetString("NettoAandeelErfgenaam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Netto-actief.
        /// </summary>
        public static string NettoActief {
            get {
                return ResourceManager.GetString("NettoActief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Onroerende goederen.
        /// </summary>
        public static string OnroerendeGoederen {
            get {
                return ResourceManager.GetString("OnroerendeGoederen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oom/Tante/Neef/Nicht.
        /// </summary>
        public static string OomTanteNeefNicht {
            get {
                return ResourceManager.GetString("OomTanteNeefNicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Plus over het meerdere.
        /// </summary>
        public static string PlusOverHetMeerdere {
            get {
                return ResourceManager.GetString("PlusOverHetMeerdere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Roerende goederen.
        /// </summary>
        public static string RoerendeGoederen {
            get {
                return ResourceManager.GetString("RoerendeGoederen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schenkingsakte.
        /// </summary>
        public static string Schenking {
            get {
                return ResourceManager.GetString("Schenking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successierechten voor het.
        /// </summary>
        public static string SuccessierechtenVoorHet {
            get {
                return ResourceManager.GetString("SuccessierechtenVoorHet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Te betalen.
        /// </summary>
        public static string TeBetalen {
            get {
                return ResourceManager.GetString("TeBetalen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Totale vrijstelling.
        /// </summary>
        public static string TotaleVrijstelling {
            get {
                return ResourceManager.GetString("TotaleVrijstelling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vermindering.
        /// </summary>
        public static string Vermindering {
            get {
                return ResourceManager.GetString("Vermindering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vermindering handicap.
        /// </summary>
        public static string VerminderingHandicap {
            get {
                return ResourceManager.GetString("VerminderingHandicap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vermindering kinderen eigen maken.
        /// </summary>
        public static string VerminderingKinderen {
            get {
                return ResourceManager.GetString("VerminderingKinderen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vermindering gemeenschapskinderen jonger dan 21 jaar.
        /// </summary>
        public static string VerminderingKinderenJonger {
            get {
                return ResourceManager.GetString("VerminderingKinderenJonger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vermindering nalatenschap.
        /// </summary>
        public static string VerminderingNalatenschap {
            get {
                return ResourceManager.GetString("VerminderingNalatenschap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vermindering der nalatenschap.
        /// </summary>
        public static string VerminderingNalatenschapResult {
            get {
                return ResourceManager.GetString("VerminderingNalatenschapResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verschuldigd bedrag van het successierecht.
        /// </summary>
        public static string VerschuldigBedrag {
            get {
                return ResourceManager.GetString("VerschuldigBedrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vlaams Gewest.
        /// </summary>
        public static string VlaamsGewest {
            get {
                return ResourceManager.GetString("VlaamsGewest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vrijstelling.
        /// </summary>
        public static string Vrijstelling {
            get {
                return ResourceManager.GetString("Vrijstelling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vrijstelling gehandicapte.
        /// </summary>
        public static string VrijstellingGehandicapte {
            get {
                return ResourceManager.GetString("VrijstellingGehandicapte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vrijstelling voor kinderen, kleinkinderen en achterkleinkinderen jonger dan 21 jaar..
        /// </summary>
        public static string VrijstellingJongerDan21Jaar {
            get {
                return ResourceManager.GetString("VrijstellingJongerDan21Jaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waals Gewest.
        /// </summary>
        public static string WaalsGewest {
            get {
                return ResourceManager.GetString("WaalsGewest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waarde van de bewoonde woning (afkomstig van gift van particulier).
        /// </summary>
        public static string WaardeWoning {
            get {
                return ResourceManager.GetString("WaardeWoning", resourceCulture);
            }
        }
    }
}
