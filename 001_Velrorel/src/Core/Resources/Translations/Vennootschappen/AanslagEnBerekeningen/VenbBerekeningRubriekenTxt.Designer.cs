namespace Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class VenbBerekeningRubriekenTxt {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VenbBerekeningRubriekenTxt() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.Venb" +
                            "BerekeningRubriekenTxt", typeof(VenbBerekeningRubriekenTxt).Assembly);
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
        ///   Looks up a localized string similar to Aangifte opslaan.
        /// </summary>
        public static string AangifteOpslaan {
            get {
                return ResourceManager.GetString("AangifteOpslaan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AANPASSING RESERVES.
        /// </summary>
        public static string AanpassingReserves {
            get {
                return ResourceManager.GetString("AanpassingReserves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to aantal kwartalen.
        /// </summary>
        public static string AantalKwartalen {
            get {
                return ResourceManager.GetString("AantalKwartalen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aanvullende crisisbijdrage.
        /// </summary>
        public static string AanvullendeCrisisBijdrage {
            get {
                return ResourceManager.GetString("AanvullendeCrisisBijdrage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aanvulling erkende diamanthandelaars.
        /// </summary>
        public static string AanvullingErkendeDiamantHandelaars {
            get {
                return ResourceManager.GetString("AanvullingErkendeDiamantHandelaars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aftrekken korfbeperking.
        /// </summary>
        public static string AftrekkenKorfbeperking {
            get {
                return ResourceManager.GetString("AftrekkenKorfbeperking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AFTREK (OCTROOI)INKOMSTEN.
        /// </summary>
        public static string AftrekOctrooiInkomsten {
            get {
                return ResourceManager.GetString("AftrekOctrooiInkomsten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AANVULLENDE AFTREK VOOR RISICOKAPITAAL (ARK).
        /// </summary>
        public static string AftrekRisicoKapitaal {
            get {
                return ResourceManager.GetString("AftrekRisicoKapitaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aftrek risicokapitaal vorige belastbare tijdperken.
        /// </summary>
        public static string AftrekRisicokapitaalVorigeBelastbareTijdperken {
            get {
                return ResourceManager.GetString("AftrekRisicokapitaalVorigeBelastbareTijdperken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Afzonderlijk belastbaar.
        /// </summary>
        public static string AfzonderlijkBelastbaar {
            get {
                return ResourceManager.GetString("AfzonderlijkBelastbaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Afzonderlijke aanslagen belastbare reserves.
        /// </summary>
        public static string AfzonderlijkeAanslagenBelastbareReserves {
            get {
                return ResourceManager.GetString("AfzonderlijkeAanslagenBelastbareReserves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Afzonderlijke aanslagen uitgekeerde dividenden.
        /// </summary>
        public static string AfzonderlijkeAanslagenUitgekeerdeDividenden {
            get {
                return ResourceManager.GetString("AfzonderlijkeAanslagenUitgekeerdeDividenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autokosten.
        /// </summary>
        public static string Autkosten {
            get {
                return ResourceManager.GetString("Autkosten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Basis.
        /// </summary>
        public static string Basis {
            get {
                return ResourceManager.GetString("Basis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastbaar aan 14%.
        /// </summary>
        public static string BelastbaarAan14Pct {
            get {
                return ResourceManager.GetString("BelastbaarAan14Pct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastbaar aan 25%.
        /// </summary>
        public static string BelastbaarAan25Pct {
            get {
                return ResourceManager.GetString("BelastbaarAan25Pct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastbaar aan. Pct.
        /// </summary>
        public static string BelastbaarAanPct {
            get {
                return ResourceManager.GetString("BelastbaarAanPct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastbaar volgens gewoon stelsel.
        /// </summary>
        public static string BelastbaarGewoonStelsel {
            get {
                return ResourceManager.GetString("BelastbaarGewoonStelsel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BELASTBAAR INKOMEN.
        /// </summary>
        public static string BelastbaarInkomen {
            get {
                return ResourceManager.GetString("BelastbaarInkomen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastbaar subtotaal.
        /// </summary>
        public static string BelastbaarSubtotaal {
            get {
                return ResourceManager.GetString("BelastbaarSubtotaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BELASTBAAR TEGEN 5% OP 3.000.000,00 EURO.
        /// </summary>
        public static string BelastbaarTegen5Pct {
            get {
                return ResourceManager.GetString("BelastbaarTegen5Pct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BELASTBAAR TEGEN EXITTARIEF.
        /// </summary>
        public static string BelastbaarTegenExitTarief {
            get {
                return ResourceManager.GetString("BelastbaarTegenExitTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BELASTBAAR VERLIES.
        /// </summary>
        public static string BelastbaarVerlies {
            get {
                return ResourceManager.GetString("BelastbaarVerlies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BELASTBARE GRONDSLAG.
        /// </summary>
        public static string BelastbareGrondslag {
            get {
                return ResourceManager.GetString("BelastbareGrondslag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastbare reserves tegen 28%.
        /// </summary>
        public static string BelastbareReserves28Pct {
            get {
                return ResourceManager.GetString("BelastbareReserves28Pct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastbare reserves tegen 34%.
        /// </summary>
        public static string BelastbareReserves34Pct {
            get {
                return ResourceManager.GetString("BelastbareReserves34Pct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belasting.
        /// </summary>
        public static string Belasting {
            get {
                return ResourceManager.GetString("Belasting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belastingen.
        /// </summary>
        public static string Belastingen {
            get {
                return ResourceManager.GetString("Belastingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BELASTING TE BETALEN.
        /// </summary>
        public static string BelastingTeBetalen {
            get {
                return ResourceManager.GetString("BelastingTeBetalen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BELASTING TERUG TE KRIJGEN.
        /// </summary>
        public static string BelastingTerugTeKrijgen {
            get {
                return ResourceManager.GetString("BelastingTerugTeKrijgen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Belgische resterende winsten.
        /// </summary>
        public static string BelgischeResterendeWinst {
            get {
                return ResourceManager.GetString("BelgischeResterendeWinst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to berekening aanslag.
        /// </summary>
        public static string BerekeningAanslag {
            get {
                return ResourceManager.GetString("BerekeningAanslag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Berekening van de vermeerdering.
        /// </summary>
        public static string BerekeningVanDeVermeerdering {
            get {
                return ResourceManager.GetString("BerekeningVanDeVermeerdering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRISISBIJDRAGE.
        /// </summary>
        public static string CrisisBijdrage {
            get {
                return ResourceManager.GetString("CrisisBijdrage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DBI EN VRI.
        /// </summary>
        public static string DBIenVRI {
            get {
                return ResourceManager.GetString("DBIenVRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DEFINITIEF BELASTBARE BESTANDDELEN.
        /// </summary>
        public static string DefinitiefBelastbareBestanddelen {
            get {
                return ResourceManager.GetString("DefinitiefBelastbareBestanddelen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FISCALE GEGEVENS VAN DE ONDERNEMING.
        /// </summary>
        public static string FiscaleGegevensOnderneming {
            get {
                return ResourceManager.GetString("FiscaleGegevensOnderneming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GECOMPENSEERDE VERLIEZEN.
        /// </summary>
        public static string GecompenseerdeVerliezen {
            get {
                return ResourceManager.GetString("GecompenseerdeVerliezen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VENOOTSCHAP.
        /// </summary>
        public static string Gegevens {
            get {
                return ResourceManager.GetString("Gegevens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gemiddeld aanslagtarief.
        /// </summary>
        public static string GemiddeldAanslagTariefPct {
            get {
                return ResourceManager.GetString("GemiddeldAanslagTariefPct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Globale vermeerdering.
        /// </summary>
        public static string GlobaleVermeerdering {
            get {
                return ResourceManager.GetString("GlobaleVermeerdering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IDENTIFICATIEGEGEVENS VAN DE ONDERNEMING.
        /// </summary>
        public static string IdentificatieGegevensOnderneming {
            get {
                return ResourceManager.GetString("IdentificatieGegevensOnderneming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ingevulde rubrieken.
        /// </summary>
        public static string IngevuldeRubrieken {
            get {
                return ResourceManager.GetString("IngevuldeRubrieken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INLICHTINGEN OMTRENT HET BETREFFENDE BOEKJAAR.
        /// </summary>
        public static string InlichtingenOmtrentBetreffendeBoekjaar {
            get {
                return ResourceManager.GetString("InlichtingenOmtrentBetreffendeBoekjaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to INLICHTINGEN OMTRENT DE OPRICHTING DIE HET BELASTBAARTIJDPERK BEINVLOEDEN.
        /// </summary>
        public static string InlichtingenOmtrentOprichting {
            get {
                return ResourceManager.GetString("InlichtingenOmtrentOprichting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investeringsaftrek.
        /// </summary>
        public static string Investeringsaftrek {
            get {
                return ResourceManager.GetString("Investeringsaftrek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Totaal bedrag voorzieningen vorig jaar.
        /// </summary>
        public static string IptTotaalBedragVoorzieningenVoorBeginAjr {
            get {
                return ResourceManager.GetString("IptTotaalBedragVoorzieningenVoorBeginAjr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to KAPITAALSVERHOGING (NV).
        /// </summary>
        public static string KapitaalsVerhogingNVs {
            get {
                return ResourceManager.GetString("KapitaalsVerhogingNVs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MEERWAARDEN OP AANDELEN.
        /// </summary>
        public static string MeerwaardenOpAandelen {
            get {
                return ResourceManager.GetString("MeerwaardenOpAandelen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Niet belastbare bestanddelen.
        /// </summary>
        public static string NietBelastbareBestanddelen {
            get {
                return ResourceManager.GetString("NietBelastbareBestanddelen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NIET BEWEZEN LASTEN OF BEDRAGEN.
        /// </summary>
        public static string NietBewezenLastenOfBedragen {
            get {
                return ResourceManager.GetString("NietBewezenLastenOfBedragen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Niet bij verdrag vrijgestelde resterende winsten.
        /// </summary>
        public static string NietBijVerdragVrijgesteldeResterendeWinst {
            get {
                return ResourceManager.GetString("NietBijVerdragVrijgesteldeResterendeWinst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Niet terugbetaalbare voorheffingen (kredieten).
        /// </summary>
        public static string NietTerugbetaalbareVoorheffingen {
            get {
                return ResourceManager.GetString("NietTerugbetaalbareVoorheffingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nieuwe aangifte.
        /// </summary>
        public static string NieuweAangifte {
            get {
                return ResourceManager.GetString("NieuweAangifte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Omschrijving.
        /// </summary>
        public static string Omschrijving {
            get {
                return ResourceManager.GetString("Omschrijving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opgeslagen aangifte openen.
        /// </summary>
        public static string OpgeslagenAangifteOpenen {
            get {
                return ResourceManager.GetString("OpgeslagenAangifteOpenen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overdraagbaar investeringsaftrek.
        /// </summary>
        public static string OverdraagbaarInvesteringsAftrek {
            get {
                return ResourceManager.GetString("OverdraagbaarInvesteringsAftrek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overdraagbaar notionele interest aftrek.
        /// </summary>
        public static string OverdraagbaarNotioneleInterestAftrek {
            get {
                return ResourceManager.GetString("OverdraagbaarNotioneleInterestAftrek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overdraagbaar verlies.
        /// </summary>
        public static string OverdraagbaarVerlies {
            get {
                return ResourceManager.GetString("OverdraagbaarVerlies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overgedragen aftrek voor risicokapitaal (ARK).
        /// </summary>
        public static string OvergedragenAftrekRisicokapitaal {
            get {
                return ResourceManager.GetString("OvergedragenAftrekRisicokapitaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percentage.
        /// </summary>
        public static string Percentage {
            get {
                return ResourceManager.GetString("Percentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I. Eerste kwartaal.
        /// </summary>
        public static string PrepaymentFirstQuarter {
            get {
                return ResourceManager.GetString("PrepaymentFirstQuarter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IV - Vierde kwartaal.
        /// </summary>
        public static string PrepaymentFourthQuarter {
            get {
                return ResourceManager.GetString("PrepaymentFourthQuarter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to II - Tweede kwartaal.
        /// </summary>
        public static string PrepaymentSecondQuarter {
            get {
                return ResourceManager.GetString("PrepaymentSecondQuarter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to III - Derde kwartaal.
        /// </summary>
        public static string PrepaymentThirdQuarter {
            get {
                return ResourceManager.GetString("PrepaymentThirdQuarter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rookafzuig-of verluchtingsystemen in horeca.
        /// </summary>
        public static string r170 {
            get {
                return ResourceManager.GetString("r170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investeringen in energiebesparende activa (&gt; 300 euro) in de werkplaats die bestaat uit technische installaties of machines en overeenstemmen met de lijst zoals bepaald.
        /// </summary>
        public static string r171 {
            get {
                return ResourceManager.GetString("r171", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oplaadstations voor elektrische voertuigen.
        /// </summary>
        public static string r172 {
            get {
                return ResourceManager.GetString("r172", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digitale activa, als vastgelegd een van de volgende categorieën:.
        /// </summary>
        public static string r173 {
            get {
                return ResourceManager.GetString("r173", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to uitrusting die essentieel is voor telewerk.
        /// </summary>
        public static string r1811 {
            get {
                return ResourceManager.GetString("r1811", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to veiligheid van de digitale infrastructuur.
        /// </summary>
        public static string r1812 {
            get {
                return ResourceManager.GetString("r1812", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to een installatie die aansluit op een programma gericht op fysieke beroving.
        /// </summary>
        public static string r1813 {
            get {
                return ResourceManager.GetString("r1813", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to de installatie of monitoring van sensors om hygiëne en veiligheid te verbeteren.
        /// </summary>
        public static string r1814 {
            get {
                return ResourceManager.GetString("r1814", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reserves.
        /// </summary>
        public static string Reserves {
            get {
                return ResourceManager.GetString("Reserves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STARTENDE KMO.
        /// </summary>
        public static string StartendeKmo {
            get {
                return ResourceManager.GetString("StartendeKmo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STRING1.
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tarief.
        /// </summary>
        public static string Tarief {
            get {
                return ResourceManager.GetString("Tarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TE BETALEN.
        /// </summary>
        public static string TeBetalen {
            get {
                return ResourceManager.GetString("TeBetalen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TERUGBETAALBARE VOORHEFFINGEN.
        /// </summary>
        public static string TerugbetaalbareVoorheffingen {
            get {
                return ResourceManager.GetString("TerugbetaalbareVoorheffingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Terugbetaling voorheen verleend belastingkrediet.
        /// </summary>
        public static string TerugbetalingVoorheenVerleendBelastingKrediet {
            get {
                return ResourceManager.GetString("TerugbetalingVoorheenVerleendBelastingKrediet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TE VORDEREN.
        /// </summary>
        public static string TeVorderen {
            get {
                return ResourceManager.GetString("TeVorderen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Totaal.
        /// </summary>
        public static string Totaal {
            get {
                return ResourceManager.GetString("Totaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Totaal belasting op de reserves.
        /// </summary>
        public static string TotaalBelastingReserves {
            get {
                return ResourceManager.GetString("TotaalBelastingReserves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uitgekeerde dividenden.
        /// </summary>
        public static string UitgekeerdeDividenden {
            get {
                return ResourceManager.GetString("UitgekeerdeDividenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uitgesloten verlaagd tarief.
        /// </summary>
        public static string UitgeslotenVerlaagdTarief {
            get {
                return ResourceManager.GetString("UitgeslotenVerlaagdTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.A..
        /// </summary>
        public static string Va {
            get {
                return ResourceManager.GetString("Va", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.A. 1..
        /// </summary>
        public static string Va1 {
            get {
                return ResourceManager.GetString("Va1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.A. 2..
        /// </summary>
        public static string Va2 {
            get {
                return ResourceManager.GetString("Va2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.A. 3..
        /// </summary>
        public static string Va3 {
            get {
                return ResourceManager.GetString("Va3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to V.A. 4..
        /// </summary>
        public static string Va4 {
            get {
                return ResourceManager.GetString("Va4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VA.
        /// </summary>
        public static string VaShort {
            get {
                return ResourceManager.GetString("VaShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vast tarief.
        /// </summary>
        public static string VastTarief {
            get {
                return ResourceManager.GetString("VastTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VENB Direct.
        /// </summary>
        public static string VenbDirect {
            get {
                return ResourceManager.GetString("VenbDirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VERDELING VAN HET MAATSCHAPELIJK VERMOGEN.
        /// </summary>
        public static string VerdelingMaatschappelijkVermogen {
            get {
                return ResourceManager.GetString("VerdelingMaatschappelijkVermogen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verdeling maatschappelijk vermogen belastbaar tegen 16%.
        /// </summary>
        public static string VerdelingMaatschappelijkVermogenBelastbaar16 {
            get {
                return ResourceManager.GetString("VerdelingMaatschappelijkVermogenBelastbaar16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verdeling maatschappelijk vermogen belastbaar tegen 33%.
        /// </summary>
        public static string VerdelingMaatschappelijkVermogenBelastbaar33 {
            get {
                return ResourceManager.GetString("VerdelingMaatschappelijkVermogenBelastbaar33", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verlaagd tarief.
        /// </summary>
        public static string VerlaagdTarief {
            get {
                return ResourceManager.GetString("VerlaagdTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VERMEERDERING.
        /// </summary>
        public static string Vermeerdering {
            get {
                return ResourceManager.GetString("Vermeerdering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vermeerdering is lager dan de vermeerdering w.g.l. van voorg. jaar.
        /// </summary>
        public static string VermeerderingIsLagerDan {
            get {
                return ResourceManager.GetString("VermeerderingIsLagerDan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verschil.
        /// </summary>
        public static string Verschil {
            get {
                return ResourceManager.GetString("Verschil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VERSCHULDIGDE BELASTING.
        /// </summary>
        public static string VerschuldigdeBelasting {
            get {
                return ResourceManager.GetString("VerschuldigdeBelasting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verworpen uitgaven.
        /// </summary>
        public static string VerworpenUitgaven {
            get {
                return ResourceManager.GetString("VerworpenUitgaven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to voorafbetaling.
        /// </summary>
        public static string Voorafbetaling1 {
            get {
                return ResourceManager.GetString("Voorafbetaling1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOORAFBETALING.
        /// </summary>
        public static string Voorafbetaling2 {
            get {
                return ResourceManager.GetString("Voorafbetaling2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wanbetaling voorafbetalingen.
        /// </summary>
        public static string Voorafbetaling3 {
            get {
                return ResourceManager.GetString("Voorafbetaling3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WANBETALING VOORAFBETALINGEN.
        /// </summary>
        public static string Voorafbetaling4 {
            get {
                return ResourceManager.GetString("Voorafbetaling4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOORAFBETALINGEN.
        /// </summary>
        public static string Voorafbetalingen {
            get {
                return ResourceManager.GetString("Voorafbetalingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOORDELEN... VENNOOTSCHAP IN VEREFFENING.
        /// </summary>
        public static string VoordelenVennootschapInVereffening {
            get {
                return ResourceManager.GetString("VoordelenVennootschapInVereffening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voordelen verbonden aan voorafbetalingen.
        /// </summary>
        public static string VoordelenVerbondenAanVoorafbetalingen {
            get {
                return ResourceManager.GetString("VoordelenVerbondenAanVoorafbetalingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOORHEFFINGEN.
        /// </summary>
        public static string Voorheffingen {
            get {
                return ResourceManager.GetString("Voorheffingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VORIGE VERLIEZEN.
        /// </summary>
        public static string VorigeVerliezen {
            get {
                return ResourceManager.GetString("VorigeVerliezen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WAARDEN OVERNEMEN VAN DE AANGIFTE 2019.
        /// </summary>
        public static string WaardenOvernemenVanAangifte {
            get {
                return ResourceManager.GetString("WaardenOvernemenVanAangifte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Winst/Verlies.
        /// </summary>
        public static string WinstVerlies {
            get {
                return ResourceManager.GetString("WinstVerlies", resourceCulture);
            }
        }
    }
}
