namespace Velrorel.Core.Resources.Translations.Vennootschappen {
    /// <summary>
    ///   Strongly-typed resource class that can be used to look up
    ///   localized strings, etc.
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
        ///   Gets the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Vennootschappen.Messages", typeof(Messages).Assembly);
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
        
        public static string Afschrijvingen {
            get {
                return ResourceManager.GetString("Afschrijvingen", resourceCulture);
            }
        }
        
        public static string AftrekRisicoKapitaalAanslagjaarInPrincipeAftrekbaarTooltip {
            get {
                return ResourceManager.GetString("AftrekRisicoKapitaalAanslagjaarInPrincipeAftrekbaarTooltip", resourceCulture);
            }
        }
        
        public static string AndereReserves {
            get {
                return ResourceManager.GetString("AndereReserves", resourceCulture);
            }
        }
        
        public static string AndereVoorheffingen {
            get {
                return ResourceManager.GetString("AndereVoorheffingen", resourceCulture);
            }
        }
        
        public static string Bedrag {
            get {
                return ResourceManager.GetString("Bedrag", resourceCulture);
            }
        }
        
        public static string BelastingTeBetalen {
            get {
                return ResourceManager.GetString("BelastingTeBetalen", resourceCulture);
            }
        }
        
        public static string BelastingTeBetalen1 {
            get {
                return ResourceManager.GetString("BelastingTeBetalen1", resourceCulture);
            }
        }
        
        public static string BelastingTerugTeKrijgen {
            get {
                return ResourceManager.GetString("BelastingTerugTeKrijgen", resourceCulture);
            }
        }
        
        public static string BelastingTerugTeKrijgen1 {
            get {
                return ResourceManager.GetString("BelastingTerugTeKrijgen1", resourceCulture);
            }
        }
        
        public static string BentUZekerDatUHetDossierWiltVerwijderen {
            get {
                return ResourceManager.GetString("BentUZekerDatUHetDossierWiltVerwijderen", resourceCulture);
            }
        }
        
        public static string BeperkenToTPct {
            get {
                return ResourceManager.GetString("BeperkenToTPct", resourceCulture);
            }
        }
        
        public static string Berekening {
            get {
                return ResourceManager.GetString("Berekening", resourceCulture);
            }
        }
        
        public static string BerekeningGewoonStelsel {
            get {
                return ResourceManager.GetString("BerekeningGewoonStelsel", resourceCulture);
            }
        }
        
        public static string BerekningVermeerdering {
            get {
                return ResourceManager.GetString("BerekningVermeerdering", resourceCulture);
            }
        }
        
        public static string BestaatNiet {
            get {
                return ResourceManager.GetString("BestaatNiet", resourceCulture);
            }
        }
        
        public static string Bijlage {
            get {
                return ResourceManager.GetString("Bijlage", resourceCulture);
            }
        }
        
        public static string Bijlage2043AanslagjaarVolgnummerError {
            get {
                return ResourceManager.GetString("Bijlage2043AanslagjaarVolgnummerError", resourceCulture);
            }
        }
        
        public static string Bijlage275AIngevuldBiztaxWaarschuwing {
            get {
                return ResourceManager.GetString("Bijlage275AIngevuldBiztaxWaarschuwing", resourceCulture);
            }
        }
        
        public static string Bijlage275CUitlegWIjzigingenVerplichteVelden {
            get {
                return ResourceManager.GetString("Bijlage275CUitlegWIjzigingenVerplichteVelden", resourceCulture);
            }
        }
        
        public static string Bijlage328KUniekeLijnen {
            get {
                return ResourceManager.GetString("Bijlage328KUniekeLijnen", resourceCulture);
            }
        }
        
        public static string Bijlage328LUniekeLijnen {
            get {
                return ResourceManager.GetString("Bijlage328LUniekeLijnen", resourceCulture);
            }
        }
        
        public static string Bijlages {
            get {
                return ResourceManager.GetString("Bijlages", resourceCulture);
            }
        }
        
        public static string Biztax2016NogNietBeschikbaar {
            get {
                return ResourceManager.GetString("Biztax2016NogNietBeschikbaar", resourceCulture);
            }
        }
        
        public static string BiztaxAanmakenMislukt {
            get {
                return ResourceManager.GetString("BiztaxAanmakenMislukt", resourceCulture);
            }
        }
        
        public static string BiztaxAanmakenMisluktCaption {
            get {
                return ResourceManager.GetString("BiztaxAanmakenMisluktCaption", resourceCulture);
            }
        }
        
        public static string BiztaxAanmakenSucces {
            get {
                return ResourceManager.GetString("BiztaxAanmakenSucces", resourceCulture);
            }
        }
        
        public static string BiztaxContactPersoonHuisnummer {
            get {
                return ResourceManager.GetString("BiztaxContactPersoonHuisnummer", resourceCulture);
            }
        }
        
        public static string BiztaxContactPersoonNaam {
            get {
                return ResourceManager.GetString("BiztaxContactPersoonNaam", resourceCulture);
            }
        }
        
        public static string BiztaxContactPersoonOnvolledigeVelden {
            get {
                return ResourceManager.GetString("BiztaxContactPersoonOnvolledigeVelden", resourceCulture);
            }
        }
        
        public static string BiztaxContactPersoonPostcode {
            get {
                return ResourceManager.GetString("BiztaxContactPersoonPostcode", resourceCulture);
            }
        }
        
        public static string BiztaxContactPersoonStraat {
            get {
                return ResourceManager.GetString("BiztaxContactPersoonStraat", resourceCulture);
            }
        }
        
        public static string BiztaxContactPersoonTelefoonNummer {
            get {
                return ResourceManager.GetString("BiztaxContactPersoonTelefoonNummer", resourceCulture);
            }
        }
        
        public static string BiztaxContactPersoonVoornaam {
            get {
                return ResourceManager.GetString("BiztaxContactPersoonVoornaam", resourceCulture);
            }
        }
        
        public static string BiztaxGroepAanmakenCaption {
            get {
                return ResourceManager.GetString("BiztaxGroepAanmakenCaption", resourceCulture);
            }
        }
        
        public static string BiztaxGroepAanmakenGelukt {
            get {
                return ResourceManager.GetString("BiztaxGroepAanmakenGelukt", resourceCulture);
            }
        }
        
        public static string BiztaxGrootteVennootschapIngevuld {
            get {
                return ResourceManager.GetString("BiztaxGrootteVennootschapIngevuld", resourceCulture);
            }
        }
        
        public static string BiztaxKanBestandNietAanmakenVoorlopigeVersie {
            get {
                return ResourceManager.GetString("BiztaxKanBestandNietAanmakenVoorlopigeVersie", resourceCulture);
            }
        }
        
        public static string code24 {
            get {
                return ResourceManager.GetString("code24", resourceCulture);
            }
        }
        
        public static string code25 {
            get {
                return ResourceManager.GetString("code25", resourceCulture);
            }
        }
        
        public static string code26 {
            get {
                return ResourceManager.GetString("code26", resourceCulture);
            }
        }
        
        public static string code27 {
            get {
                return ResourceManager.GetString("code27", resourceCulture);
            }
        }
        
        public static string code28 {
            get {
                return ResourceManager.GetString("code28", resourceCulture);
            }
        }
        
        public static string code29 {
            get {
                return ResourceManager.GetString("code29", resourceCulture);
            }
        }
        
        public static string code30 {
            get {
                return ResourceManager.GetString("code30", resourceCulture);
            }
        }
        
        public static string code31 {
            get {
                return ResourceManager.GetString("code31", resourceCulture);
            }
        }
        
        public static string code32 {
            get {
                return ResourceManager.GetString("code32", resourceCulture);
            }
        }
        
        public static string code33 {
            get {
                return ResourceManager.GetString("code33", resourceCulture);
            }
        }
        
        public static string code34 {
            get {
                return ResourceManager.GetString("code34", resourceCulture);
            }
        }
        
        public static string code35 {
            get {
                return ResourceManager.GetString("code35", resourceCulture);
            }
        }
        
        public static string code36 {
            get {
                return ResourceManager.GetString("code36", resourceCulture);
            }
        }
        
        public static string code37 {
            get {
                return ResourceManager.GetString("code37", resourceCulture);
            }
        }
        
        public static string code38 {
            get {
                return ResourceManager.GetString("code38", resourceCulture);
            }
        }
        
        public static string code39 {
            get {
                return ResourceManager.GetString("code39", resourceCulture);
            }
        }
        
        public static string code40 {
            get {
                return ResourceManager.GetString("code40", resourceCulture);
            }
        }
        
        public static string code41 {
            get {
                return ResourceManager.GetString("code41", resourceCulture);
            }
        }
        
        public static string code42 {
            get {
                return ResourceManager.GetString("code42", resourceCulture);
            }
        }
        
        public static string code43 {
            get {
                return ResourceManager.GetString("code43", resourceCulture);
            }
        }
        
        public static string code44 {
            get {
                return ResourceManager.GetString("code44", resourceCulture);
            }
        }
        
        public static string code54 {
            get {
                return ResourceManager.GetString("code54", resourceCulture);
            }
        }
        
        public static string ControleVennootschapsbelasting {
            get {
                return ResourceManager.GetString("ControleVennootschapsbelasting", resourceCulture);
            }
        }
        
        public static string DbiEnVriNaarAftrekkenVanDeWinstWaarschuwing {
            get {
                return ResourceManager.GetString("DbiEnVriNaarAftrekkenVanDeWinstWaarschuwing", resourceCulture);
            }
        }
        
        public static string Diverse {
            get {
                return ResourceManager.GetString("Diverse", resourceCulture);
            }
        }
        
        public static string Doorgaan {
            get {
                return ResourceManager.GetString("Doorgaan", resourceCulture);
            }
        }
        
        public static string DossierGegevens {
            get {
                return ResourceManager.GetString("DossierGegevens", resourceCulture);
            }
        }
        
        public static string DossierGegevensBIC {
            get {
                return ResourceManager.GetString("DossierGegevensBIC", resourceCulture);
            }
        }
        
        public static string DossierGegevensHuisnummer {
            get {
                return ResourceManager.GetString("DossierGegevensHuisnummer", resourceCulture);
            }
        }
        
        public static string DossierGegevensIBAN {
            get {
                return ResourceManager.GetString("DossierGegevensIBAN", resourceCulture);
            }
        }
        
        public static string DossierGegevensNaam {
            get {
                return ResourceManager.GetString("DossierGegevensNaam", resourceCulture);
            }
        }
        
        public static string DossierGegevensOndernemingsnummer {
            get {
                return ResourceManager.GetString("DossierGegevensOndernemingsnummer", resourceCulture);
            }
        }
        
        public static string DossierGegevensPostcode {
            get {
                return ResourceManager.GetString("DossierGegevensPostcode", resourceCulture);
            }
        }
        
        public static string DossierGegevensStraat {
            get {
                return ResourceManager.GetString("DossierGegevensStraat", resourceCulture);
            }
        }
        
        public static string DossierGegevensVerplichteVelden {
            get {
                return ResourceManager.GetString("DossierGegevensVerplichteVelden", resourceCulture);
            }
        }
        
        public static string DossierGegevensWithModule {
            get {
                return ResourceManager.GetString("DossierGegevensWithModule", resourceCulture);
            }
        }
        
        public static string DossierVerwijderen {
            get {
                return ResourceManager.GetString("DossierVerwijderen", resourceCulture);
            }
        }
        
        public static string Duits {
            get {
                return ResourceManager.GetString("Duits", resourceCulture);
            }
        }
        
        public static string errorVakIBi {
            get {
                return ResourceManager.GetString("errorVakIBi", resourceCulture);
            }
        }
        
        public static string ExcFileDataCorrupt {
            get {
                return ResourceManager.GetString("ExcFileDataCorrupt", resourceCulture);
            }
        }
        
        public static string ExcLadenCaption {
            get {
                return ResourceManager.GetString("ExcLadenCaption", resourceCulture);
            }
        }
        
        public static string ExcOvernemenBoekhoudingFailed {
            get {
                return ResourceManager.GetString("ExcOvernemenBoekhoudingFailed", resourceCulture);
            }
        }
        
        public static string ExcOvernemenMislukt {
            get {
                return ResourceManager.GetString("ExcOvernemenMislukt", resourceCulture);
            }
        }
        
        public static string ExcOvernemenMisluktCaption {
            get {
                return ResourceManager.GetString("ExcOvernemenMisluktCaption", resourceCulture);
            }
        }
        
        public static string ExcSaveCaption {
            get {
                return ResourceManager.GetString("ExcSaveCaption", resourceCulture);
            }
        }
        
        public static string ExcSaveFailed {
            get {
                return ResourceManager.GetString("ExcSaveFailed", resourceCulture);
            }
        }
        
        public static string ExcSyncBoekhoudingCaption {
            get {
                return ResourceManager.GetString("ExcSyncBoekhoudingCaption", resourceCulture);
            }
        }
        
        public static string ExcSyncBoekhoudingMislukt {
            get {
                return ResourceManager.GetString("ExcSyncBoekhoudingMislukt", resourceCulture);
            }
        }
        
        public static string FiscaleDocumentatie {
            get {
                return ResourceManager.GetString("FiscaleDocumentatie", resourceCulture);
            }
        }
        
        public static string FoutTijdensLadenDossier_VerkeerdeBiztaxModule {
            get {
                return ResourceManager.GetString("FoutTijdensLadenDossier_VerkeerdeBiztaxModule", resourceCulture);
            }
        }
        
        public static string Frans {
            get {
                return ResourceManager.GetString("Frans", resourceCulture);
            }
        }
        
        public static string GeenNieuweAanlegVanaf2020 {
            get {
                return ResourceManager.GetString("GeenNieuweAanlegVanaf2020", resourceCulture);
            }
        }
        
        public static string GlobalContraints {
            get {
                return ResourceManager.GetString("GlobalContraints", resourceCulture);
            }
        }
        
        public static string GrootteBijUploaden {
            get {
                return ResourceManager.GetString("GrootteBijUploaden", resourceCulture);
            }
        }
        
        public static string GrootteBiztaxDocument {
            get {
                return ResourceManager.GetString("GrootteBiztaxDocument", resourceCulture);
            }
        }
        
        public static string HousingCorporationTitle {
            get {
                return ResourceManager.GetString("HousingCorporationTitle", resourceCulture);
            }
        }
        
        public static string IsGekoppeldAan {
            get {
                return ResourceManager.GetString("IsGekoppeldAan", resourceCulture);
            }
        }
        
        public static string ItemOntkoppelen {
            get {
                return ResourceManager.GetString("ItemOntkoppelen", resourceCulture);
            }
        }
        
        public static string ItemZalOntkoppeldWorden {
            get {
                return ResourceManager.GetString("ItemZalOntkoppeldWorden", resourceCulture);
            }
        }
        
        public static string kbCode170 {
            get {
                return ResourceManager.GetString("kbCode170", resourceCulture);
            }
        }
        
        public static string kbCode171 {
            get {
                return ResourceManager.GetString("kbCode171", resourceCulture);
            }
        }
        
        public static string kbCode172 {
            get {
                return ResourceManager.GetString("kbCode172", resourceCulture);
            }
        }
        
        public static string kbCode173 {
            get {
                return ResourceManager.GetString("kbCode173", resourceCulture);
            }
        }
        
        public static string kbCode175 {
            get {
                return ResourceManager.GetString("kbCode175", resourceCulture);
            }
        }
        
        public static string kbCode187 {
            get {
                return ResourceManager.GetString("kbCode187", resourceCulture);
            }
        }
        
        public static string kbCode188 {
            get {
                return ResourceManager.GetString("kbCode188", resourceCulture);
            }
        }
        
        public static string kbCode190 {
            get {
                return ResourceManager.GetString("kbCode190", resourceCulture);
            }
        }
        
        public static string kbCode191 {
            get {
                return ResourceManager.GetString("kbCode191", resourceCulture);
            }
        }
        
        public static string kbCode192 {
            get {
                return ResourceManager.GetString("kbCode192", resourceCulture);
            }
        }
        
        public static string kbCode194 {
            get {
                return ResourceManager.GetString("kbCode194", resourceCulture);
            }
        }
        
        public static string kbCode195 {
            get {
                return ResourceManager.GetString("kbCode195", resourceCulture);
            }
        }
        
        public static string kbCode405 {
            get {
                return ResourceManager.GetString("kbCode405", resourceCulture);
            }
        }
        
        public static string kbCode407 {
            get {
                return ResourceManager.GetString("kbCode407", resourceCulture);
            }
        }
        
        public static string kbCode409 {
            get {
                return ResourceManager.GetString("kbCode409", resourceCulture);
            }
        }
        
        public static string kbCode411 {
            get {
                return ResourceManager.GetString("kbCode411", resourceCulture);
            }
        }
        
        public static string kbCode423 {
            get {
                return ResourceManager.GetString("kbCode423", resourceCulture);
            }
        }
        
        public static string kbCode50 {
            get {
                return ResourceManager.GetString("kbCode50", resourceCulture);
            }
        }
        
        public static string kbCode90 {
            get {
                return ResourceManager.GetString("kbCode90", resourceCulture);
            }
        }
        
        public static string KoppelingBoekhouding {
            get {
                return ResourceManager.GetString("KoppelingBoekhouding", resourceCulture);
            }
        }
        
        public static string KoppelingBoekhoudingCaption {
            get {
                return ResourceManager.GetString("KoppelingBoekhoudingCaption", resourceCulture);
            }
        }
        
        public static string KoppelingBoekhoudingReedsGebeurd {
            get {
                return ResourceManager.GetString("KoppelingBoekhoudingReedsGebeurd", resourceCulture);
            }
        }
        
        public static string KoppelingBoekhoudingSyncNietMogelijk {
            get {
                return ResourceManager.GetString("KoppelingBoekhoudingSyncNietMogelijk", resourceCulture);
            }
        }
        
        public static string KoppelingBoekhoudingVerwijderen {
            get {
                return ResourceManager.GetString("KoppelingBoekhoudingVerwijderen", resourceCulture);
            }
        }
        
        public static string LetOp {
            get {
                return ResourceManager.GetString("LetOp", resourceCulture);
            }
        }
        
        public static string LijnVerwijderen {
            get {
                return ResourceManager.GetString("LijnVerwijderen", resourceCulture);
            }
        }
        
        public static string LijnVerwijderenCaption {
            get {
                return ResourceManager.GetString("LijnVerwijderenCaption", resourceCulture);
            }
        }
        
        public static string LiquidatieReserveIngevuldBijlageOokInvullen {
            get {
                return ResourceManager.GetString("LiquidatieReserveIngevuldBijlageOokInvullen", resourceCulture);
            }
        }
        
        public static string Locatie {
            get {
                return ResourceManager.GetString("Locatie", resourceCulture);
            }
        }
        
        public static string Meerwaarden {
            get {
                return ResourceManager.GetString("Meerwaarden", resourceCulture);
            }
        }
        
        public static string Minderwaarden {
            get {
                return ResourceManager.GetString("Minderwaarden", resourceCulture);
            }
        }
        
        public static string Nalatigheidsinteresten {
            get {
                return ResourceManager.GetString("Nalatigheidsinteresten", resourceCulture);
            }
        }
        
        public static string Nederlands {
            get {
                return ResourceManager.GetString("Nederlands", resourceCulture);
            }
        }
        
        public static string NietAftrekbareBTW {
            get {
                return ResourceManager.GetString("NietAftrekbareBTW", resourceCulture);
            }
        }
        
        public static string NietIngesteld {
            get {
                return ResourceManager.GetString("NietIngesteld", resourceCulture);
            }
        }
        
        public static string NieuwDossier {
            get {
                return ResourceManager.GetString("NieuwDossier", resourceCulture);
            }
        }
        
        public static string Omschrijving {
            get {
                return ResourceManager.GetString("Omschrijving", resourceCulture);
            }
        }
        
        public static string OmschrijvingDientIngevuldTeZijn {
            get {
                return ResourceManager.GetString("OmschrijvingDientIngevuldTeZijn", resourceCulture);
            }
        }
        
        public static string OnderhoudEnHerstelling {
            get {
                return ResourceManager.GetString("OnderhoudEnHerstelling", resourceCulture);
            }
        }
        
        public static string OndernemingsGegevensPerModule {
            get {
                return ResourceManager.GetString("OndernemingsGegevensPerModule", resourceCulture);
            }
        }
        
        public static string OngeldigBic {
            get {
                return ResourceManager.GetString("OngeldigBic", resourceCulture);
            }
        }
        
        public static string OngeldigIbanNummer {
            get {
                return ResourceManager.GetString("OngeldigIbanNummer", resourceCulture);
            }
        }
        
        public static string OngeldigOndernemingsnummer {
            get {
                return ResourceManager.GetString("OngeldigOndernemingsnummer", resourceCulture);
            }
        }
        
        public static string OngeldigRekeningNummer {
            get {
                return ResourceManager.GetString("OngeldigRekeningNummer", resourceCulture);
            }
        }
        
        public static string OngeldigXmlBestand {
            get {
                return ResourceManager.GetString("OngeldigXmlBestand", resourceCulture);
            }
        }
        
        public static string OngeldigXmlBestandCaption {
            get {
                return ResourceManager.GetString("OngeldigXmlBestandCaption", resourceCulture);
            }
        }
        
        public static string Onthaalkosten {
            get {
                return ResourceManager.GetString("Onthaalkosten", resourceCulture);
            }
        }
        
        public static string OverzichtBerekening {
            get {
                return ResourceManager.GetString("OverzichtBerekening", resourceCulture);
            }
        }
        
        public static string PctVerworpen {
            get {
                return ResourceManager.GetString("PctVerworpen", resourceCulture);
            }
        }
        
        public static string RekeningNr {
            get {
                return ResourceManager.GetString("RekeningNr", resourceCulture);
            }
        }
        
        public static string Relatiegeschenken {
            get {
                return ResourceManager.GetString("Relatiegeschenken", resourceCulture);
            }
        }
        
        public static string RestaurantEnReceptie {
            get {
                return ResourceManager.GetString("RestaurantEnReceptie", resourceCulture);
            }
        }
        
        public static string RijToevoegen {
            get {
                return ResourceManager.GetString("RijToevoegen", resourceCulture);
            }
        }
        
        public static string RijToevoegenNaHuidige {
            get {
                return ResourceManager.GetString("RijToevoegenNaHuidige", resourceCulture);
            }
        }
        
        public static string RijVerwijderen {
            get {
                return ResourceManager.GetString("RijVerwijderen", resourceCulture);
            }
        }
        
        public static string RoerendeVoorheffing {
            get {
                return ResourceManager.GetString("RoerendeVoorheffing", resourceCulture);
            }
        }
        
        public static string Rubriek1533InvullenEnEenVanDeCheckboxesAanvinken {
            get {
                return ResourceManager.GetString("Rubriek1533InvullenEnEenVanDeCheckboxesAanvinken", resourceCulture);
            }
        }
        
        public static string TaalDuits {
            get {
                return ResourceManager.GetString("TaalDuits", resourceCulture);
            }
        }
        
        public static string TaalEngels {
            get {
                return ResourceManager.GetString("TaalEngels", resourceCulture);
            }
        }
        
        public static string TaalFrans {
            get {
                return ResourceManager.GetString("TaalFrans", resourceCulture);
            }
        }
        
        public static string TaalNederlands {
            get {
                return ResourceManager.GetString("TaalNederlands", resourceCulture);
            }
        }
        
        public static string Totaal {
            get {
                return ResourceManager.GetString("Totaal", resourceCulture);
            }
        }
        
        public static string UitstelAanvraagVoorlopigeVersie {
            get {
                return ResourceManager.GetString("UitstelAanvraagVoorlopigeVersie", resourceCulture);
            }
        }
        
        public static string Varia {
            get {
                return ResourceManager.GetString("Varia", resourceCulture);
            }
        }
        
        public static string Venb {
            get {
                return ResourceManager.GetString("Venb", resourceCulture);
            }
        }
        
        public static string VenbAangifte {
            get {
                return ResourceManager.GetString("VenbAangifte", resourceCulture);
            }
        }
        
        public static string VenbLoad {
            get {
                return ResourceManager.GetString("VenbLoad", resourceCulture);
            }
        }
        
        public static string VenbReset {
            get {
                return ResourceManager.GetString("VenbReset", resourceCulture);
            }
        }
        
        public static string VenbSave {
            get {
                return ResourceManager.GetString("VenbSave", resourceCulture);
            }
        }
        
        public static string VenSocPDFGenererenMislukt {
            get {
                return ResourceManager.GetString("VenSocPDFGenererenMislukt", resourceCulture);
            }
        }
        
        public static string VenSocPDFNietGevonden {
            get {
                return ResourceManager.GetString("VenSocPDFNietGevonden", resourceCulture);
            }
        }
        
        public static string VenSocPDFOpenenNietGelukt {
            get {
                return ResourceManager.GetString("VenSocPDFOpenenNietGelukt", resourceCulture);
            }
        }
        
        public static string VenSocPDFOudeVersie {
            get {
                return ResourceManager.GetString("VenSocPDFOudeVersie", resourceCulture);
            }
        }
        
        public static string VenSocVoorlopigeVersie {
            get {
                return ResourceManager.GetString("VenSocVoorlopigeVersie", resourceCulture);
            }
        }
        
        public static string VergoedingVerzekering {
            get {
                return ResourceManager.GetString("VergoedingVerzekering", resourceCulture);
            }
        }
        
        public static string Verkeersrbelasting {
            get {
                return ResourceManager.GetString("Verkeersrbelasting", resourceCulture);
            }
        }
        
        public static string VermeerderingIsLagerDan {
            get {
                return ResourceManager.GetString("VermeerderingIsLagerDan", resourceCulture);
            }
        }
        
        public static string VerworpenUitgavenNegatief {
            get {
                return ResourceManager.GetString("VerworpenUitgavenNegatief", resourceCulture);
            }
        }
        
        public static string VerworpenUitgavenNegatiefCaption {
            get {
                return ResourceManager.GetString("VerworpenUitgavenNegatiefCaption", resourceCulture);
            }
        }
        
        public static string Verzekering {
            get {
                return ResourceManager.GetString("Verzekering", resourceCulture);
            }
        }
        
        public static string Voorafbetalingen {
            get {
                return ResourceManager.GetString("Voorafbetalingen", resourceCulture);
            }
        }
        
        public static string VoordeelAlleAardPersWagen {
            get {
                return ResourceManager.GetString("VoordeelAlleAardPersWagen", resourceCulture);
            }
        }
        
        public static string VoorlopigeVersieWindowTitle {
            get {
                return ResourceManager.GetString("VoorlopigeVersieWindowTitle", resourceCulture);
            }
        }
    }
}
