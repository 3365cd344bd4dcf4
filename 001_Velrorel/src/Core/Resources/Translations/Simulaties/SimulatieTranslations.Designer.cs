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
    public class SimulatieTranslations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SimulatieTranslations() {
        }
        
        /// <summary>
        ///   Retourneert de in de cache opgeslagen ResourceManager-instantie die wordt gebruikt door deze klasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Simulaties.SimulatieTranslations", typeof(SimulatieTranslations).Assembly);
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
        ///   Looks up a localized string similar to Jaar.
        /// </summary>
        public static string AflossingPeriode_Jaar {
            get {
                return ResourceManager.GetString("AflossingPeriode_Jaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kwartaal.
        /// </summary>
        public static string AflossingPeriode_Kwartaal {
            get {
                return ResourceManager.GetString("AflossingPeriode_Kwartaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maand.
        /// </summary>
        public static string AflossingPeriode_Maand {
            get {
                return ResourceManager.GetString("AflossingPeriode_Maand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semester.
        /// </summary>
        public static string AflossingPeriode_Semester {
            get {
                return ResourceManager.GetString("AflossingPeriode_Semester", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alleenstaand.
        /// </summary>
        public static string Alleenstaand {
            get {
                return ResourceManager.GetString("Alleenstaand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alleenstaande of echtgenoot met inkomen.
        /// </summary>
        public static string AlleenstaandeOfEchtgenootMetInkomen {
            get {
                return ResourceManager.GetString("AlleenstaandeOfEchtgenootMetInkomen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Andere personen ten laste.
        /// </summary>
        public static string AnderePersonenTenLaste {
            get {
                return ResourceManager.GetString("AnderePersonenTenLaste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Andere personen ten laste ouder dan 65 jaar.
        /// </summary>
        public static string AnderePersonenTenLasteOuderDan65 {
            get {
                return ResourceManager.GetString("AnderePersonenTenLasteOuderDan65", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arbeider.
        /// </summary>
        public static string Arbeider {
            get {
                return ResourceManager.GetString("Arbeider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Barema vanaf.
        /// </summary>
        public static string BaremaVanaf {
            get {
                return ResourceManager.GetString("BaremaVanaf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bediende.
        /// </summary>
        public static string Bediende {
            get {
                return ResourceManager.GetString("Bediende", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bedrijfsleider.
        /// </summary>
        public static string Bedrijfsleider {
            get {
                return ResourceManager.GetString("Bedrijfsleider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastbaar loon.
        /// </summary>
        public static string BelastbaarLoon {
            get {
                return ResourceManager.GetString("BelastbaarLoon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bereken...
        /// </summary>
        public static string BerekenBrutoOfNetto {
            get {
                return ResourceManager.GetString("BerekenBrutoOfNetto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Berekening werkbonus.
        /// </summary>
        public static string BerekeningWerkbonus {
            get {
                return ResourceManager.GetString("BerekeningWerkbonus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bereken netto loon.
        /// </summary>
        public static string BerekenVanBrutoNaarNetto {
            get {
                return ResourceManager.GetString("BerekenVanBrutoNaarNetto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bereken brutoloon.
        /// </summary>
        public static string BerekenVanNettoNaarBruto {
            get {
                return ResourceManager.GetString("BerekenVanNettoNaarBruto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beroep.
        /// </summary>
        public static string Beroep {
            get {
                return ResourceManager.GetString("Beroep", resourceCulture);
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
        ///   Looks up a localized string similar to Vermindering startende zelfstandigen.
        /// </summary>
        public static string BijdrageVerminderingStartendeZelfstandige {
            get {
                return ResourceManager.GetString("BijdrageVerminderingStartendeZelfstandige", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bijzondere bijdrage.
        /// </summary>
        public static string BijzondereBijdrage {
            get {
                return ResourceManager.GetString("BijzondereBijdrage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benzine.
        /// </summary>
        public static string BrandstofTypes_Benzine {
            get {
                return ResourceManager.GetString("BrandstofTypes_Benzine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diesel.
        /// </summary>
        public static string BrandstofTypes_Diesel {
            get {
                return ResourceManager.GetString("BrandstofTypes_Diesel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elektrisch.
        /// </summary>
        public static string BrandstofTypes_Elektrisch {
            get {
                return ResourceManager.GetString("BrandstofTypes_Elektrisch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bruto.
        /// </summary>
        public static string Bruto {
            get {
                return ResourceManager.GetString("Bruto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brutoloon.
        /// </summary>
        public static string Brutoloon {
            get {
                return ResourceManager.GetString("Brutoloon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bruto uurloon.
        /// </summary>
        public static string BrutoUurloon {
            get {
                return ResourceManager.GetString("BrutoUurloon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Burgerlijke stand.
        /// </summary>
        public static string BurgerlijkeStand {
            get {
                return ResourceManager.GetString("BurgerlijkeStand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gehuwd.
        /// </summary>
        public static string BurgerlijkeStanden_Gehuwd {
            get {
                return ResourceManager.GetString("BurgerlijkeStanden_Gehuwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ongehuwd / niet wettelijk samenwonend.
        /// </summary>
        public static string BurgerlijkeStanden_OngehuwdEnNietWettelijkeSamenwonend {
            get {
                return ResourceManager.GetString("BurgerlijkeStanden_OngehuwdEnNietWettelijkeSamenwonend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BV.
        /// </summary>
        public static string Bv {
            get {
                return ResourceManager.GetString("Bv", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BV (Basis).
        /// </summary>
        public static string BvBasis {
            get {
                return ResourceManager.GetString("BvBasis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Echtgenoot mindervalide.
        /// </summary>
        public static string EchtgenootMindervalide {
            get {
                return ResourceManager.GetString("EchtgenootMindervalide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gehuwd.
        /// </summary>
        public static string Gehuwd {
            get {
                return ResourceManager.GetString("Gehuwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gezin met inkomen.
        /// </summary>
        public static string GezinMetInkomen {
            get {
                return ResourceManager.GetString("GezinMetInkomen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inkomsten echtgenoot hoger dan.
        /// </summary>
        public static string InkomstenEchtgenootGroterDan {
            get {
                return ResourceManager.GetString("InkomstenEchtgenootGroterDan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Jaarbasis (jaarvercijfering).
        /// </summary>
        public static string IntrestPeriode_Jaarbasis {
            get {
                return ResourceManager.GetString("IntrestPeriode_Jaarbasis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodiek (intrestpercentage/betaaltermijnen per jaar).
        /// </summary>
        public static string IntrestPeriode_Periodiek {
            get {
                return ResourceManager.GetString("IntrestPeriode_Periodiek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reëel (periodiek intrestpercentage/periodieke inflatie).
        /// </summary>
        public static string IntrestPeriode_Reëel {
            get {
                return ResourceManager.GetString("IntrestPeriode_Reëel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kinderen ten laste.
        /// </summary>
        public static string KinderenTenLaste {
            get {
                return ResourceManager.GetString("KinderenTenLaste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kwartaalbijdrage sociaal statuuut zelfstandige.
        /// </summary>
        public static string KwartaalbijdrageSociaalStatuutZelfstandige {
            get {
                return ResourceManager.GetString("KwartaalbijdrageSociaalStatuutZelfstandige", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Onttleend bedrag.
        /// </summary>
        public static string LeningType_BerekenOntleendBedrag {
            get {
                return ResourceManager.GetString("LeningType_BerekenOntleendBedrag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrestpercentage (JAARBASIS).
        /// </summary>
        public static string LeningType_BerekenRentevoetJaarbasis {
            get {
                return ResourceManager.GetString("LeningType_BerekenRentevoetJaarbasis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Met forfaitaire kapitaalsdelging.
        /// </summary>
        public static string LeningType_HypotheekKapitaalsdelging {
            get {
                return ResourceManager.GetString("LeningType_HypotheekKapitaalsdelging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hypotheek (terugbetalingsplan).
        /// </summary>
        public static string LeningType_HypotheekTerugbetaling {
            get {
                return ResourceManager.GetString("LeningType_HypotheekTerugbetaling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loonberekeningen.
        /// </summary>
        public static string LoonBerekeningen {
            get {
                return ResourceManager.GetString("LoonBerekeningen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arbeider.
        /// </summary>
        public static string LoonStatuut_Arbeider {
            get {
                return ResourceManager.GetString("LoonStatuut_Arbeider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bediende.
        /// </summary>
        public static string LoonStatuut_Bediende {
            get {
                return ResourceManager.GetString("LoonStatuut_Bediende", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bedrijfsleider.
        /// </summary>
        public static string LoonStatuut_Bedrijfsleider {
            get {
                return ResourceManager.GetString("LoonStatuut_Bedrijfsleider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Netto.
        /// </summary>
        public static string Netto {
            get {
                return ResourceManager.GetString("Netto", resourceCulture);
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
        ///   Looks up a localized string similar to Nettoloon.
        /// </summary>
        public static string Nettoloon {
            get {
                return ResourceManager.GetString("Nettoloon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Netto uurloon.
        /// </summary>
        public static string NettoUurloon {
            get {
                return ResourceManager.GetString("NettoUurloon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Niet-periodieke wedde.
        /// </summary>
        public static string NietPeriodiekeVergoeding {
            get {
                return ResourceManager.GetString("NietPeriodiekeVergoeding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Andere erfgenamen in rechte lijn.
        /// </summary>
        public static string Rechthebbenden_AndereErfgenaamRechteLijn {
            get {
                return ResourceManager.GetString("Rechthebbenden_AndereErfgenaamRechteLijn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Andere personen.
        /// </summary>
        public static string Rechthebbenden_AnderePersonen {
            get {
                return ResourceManager.GetString("Rechthebbenden_AnderePersonen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Broer/zus.
        /// </summary>
        public static string Rechthebbenden_BroerOfZuster {
            get {
                return ResourceManager.GetString("Rechthebbenden_BroerOfZuster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Echtgenoot.
        /// </summary>
        public static string Rechthebbenden_Echtgenoot {
            get {
                return ResourceManager.GetString("Rechthebbenden_Echtgenoot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oom/Tante/Neef/Nicht.
        /// </summary>
        public static string Rechthebbenden_OomTanteNeefNicht {
            get {
                return ResourceManager.GetString("Rechthebbenden_OomTanteNeefNicht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RSZ.
        /// </summary>
        public static string Rsz {
            get {
                return ResourceManager.GetString("Rsz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RSZ (Werkgever).
        /// </summary>
        public static string RszWerkgever {
            get {
                return ResourceManager.GetString("RszWerkgever", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RSZ (Werknemer).
        /// </summary>
        public static string RszWerknemer {
            get {
                return ResourceManager.GetString("RszWerknemer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schalen bedrijfsvoorheffing 2024.
        /// </summary>
        public static string SchalenBedrijfsvoorheffing {
            get {
                return ResourceManager.GetString("SchalenBedrijfsvoorheffing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alleenstaande of echtgenoot met inkomen.
        /// </summary>
        public static string SchalenBedrijfsvoorheffing_AlleenstaandeOfEchtgenootMetInkomen {
            get {
                return ResourceManager.GetString("SchalenBedrijfsvoorheffing_AlleenstaandeOfEchtgenootMetInkomen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gezin met een inkomen / Weduwe of ongehuwde ouder met minstens 1 kind ten laste.
        /// </summary>
        public static string SchalenBedrijfsvoorheffing_GezinMet1Inkomen {
            get {
                return ResourceManager.GetString("SchalenBedrijfsvoorheffing_GezinMet1Inkomen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Derde jaar.
        /// </summary>
        public static string SociaalStatuutJaarBijdrages_DerdeJaar {
            get {
                return ResourceManager.GetString("SociaalStatuutJaarBijdrages_DerdeJaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eerste jaar.
        /// </summary>
        public static string SociaalStatuutJaarBijdrages_EersteJaar {
            get {
                return ResourceManager.GetString("SociaalStatuutJaarBijdrages_EersteJaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normaal.
        /// </summary>
        public static string SociaalStatuutJaarBijdrages_Normaal {
            get {
                return ResourceManager.GetString("SociaalStatuutJaarBijdrages_Normaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tweede jaar.
        /// </summary>
        public static string SociaalStatuutJaarBijdrages_TweedeJaar {
            get {
                return ResourceManager.GetString("SociaalStatuutJaarBijdrages_TweedeJaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bijberoep.
        /// </summary>
        public static string SociaalStatuutStatussen_Bijberoep {
            get {
                return ResourceManager.GetString("SociaalStatuutStatussen_Bijberoep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hoofdberoep.
        /// </summary>
        public static string SociaalStatuutStatussen_Hoofdberoep {
            get {
                return ResourceManager.GetString("SociaalStatuutStatussen_Hoofdberoep", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meewerkend echtgenoot (MAXI-status).
        /// </summary>
        public static string SociaalStatuutStatussen_MeewerkendEchtgenootMaxiStatus {
            get {
                return ResourceManager.GetString("SociaalStatuutStatussen_MeewerkendEchtgenootMaxiStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meewerkend echtgenoot (MINI-status).
        /// </summary>
        public static string SociaalStatuutStatussen_MeewerkendEchtgenootMiniStatus {
            get {
                return ResourceManager.GetString("SociaalStatuutStatussen_MeewerkendEchtgenootMiniStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Onbekend.
        /// </summary>
        public static string SociaalStatuutStatussen_Onbekend {
            get {
                return ResourceManager.GetString("SociaalStatuutStatussen_Onbekend", resourceCulture);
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
        ///   Looks up a localized string similar to Sociale lasten 2024 voor zelfstandigen.
        /// </summary>
        public static string SocialeLastenAlsZelfstandigeBetaaldDoor {
            get {
                return ResourceManager.GetString("SocialeLastenAlsZelfstandigeBetaaldDoor", resourceCulture);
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
        ///   Looks up a localized string similar to Soort sociale bijdrage.
        /// </summary>
        public static string SoortSocialeBijdrage {
            get {
                return ResourceManager.GetString("SoortSocialeBijdrage", resourceCulture);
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
        ///   Looks up a localized string similar to Statuut.
        /// </summary>
        public static string Statuut {
            get {
                return ResourceManager.GetString("Statuut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String1.
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uren per maand.
        /// </summary>
        public static string UrenPerMaand {
            get {
                return ResourceManager.GetString("UrenPerMaand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uren per week.
        /// </summary>
        public static string UrenPerWeek {
            get {
                return ResourceManager.GetString("UrenPerWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAPZ zelfstandigen.
        /// </summary>
        public static string VapzZelfstandige {
            get {
                return ResourceManager.GetString("VapzZelfstandige", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vennootschap.
        /// </summary>
        public static string Vennootschap {
            get {
                return ResourceManager.GetString("Vennootschap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verkrijger is mindervalide.
        /// </summary>
        public static string VerkrijgerMindervalide {
            get {
                return ResourceManager.GetString("VerkrijgerMindervalide", resourceCulture);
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
        ///   Looks up a localized string similar to Weduwe of ongehuwde ouder met minstens 1 kind ten laste.
        /// </summary>
        public static string WeduweOfOngetrouwdeOuderMetMinstens1KindTenLaste {
            get {
                return ResourceManager.GetString("WeduweOfOngetrouwdeOuderMetMinstens1KindTenLaste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Werkgever.
        /// </summary>
        public static string Werkgever {
            get {
                return ResourceManager.GetString("Werkgever", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Werknemer.
        /// </summary>
        public static string Werknemer {
            get {
                return ResourceManager.GetString("Werknemer", resourceCulture);
            }
        }
    }
}
