namespace Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen {
    /// <summary>
    ///   Een sterk gemaakte resourceklasse voor het opzoeken van gelokaliseerde tekenreeksen enz.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de klasse StronglyTypedResourceBuilder
    // via een hulpprogramma zoals ResGen of Visual Studio.
    // Als u een lid wilt toevoegen of verwijderen, moet u het .ResX-bestand bewerken en
    // vervolgens ResGen opnieuw uitvoeren met de optie /str van de opdrachtregel
    // of u moet het VS-project opnieuw bouwen.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class AanslagBiljetTranslations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AanslagBiljetTranslations() {
        }
        
        /// <summary>
        ///   Retourneert de in de cache opgeslagen ResourceManager-instantie die door deze klasse wordt gebruikt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.Aa" +
                            "nslagBiljetTranslations", typeof(AanslagBiljetTranslations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overschrijft de huidige thread waarvoor de eigenschap CurrentCulture is ingesteld voor het opzoeken van resources
        ///   met behulp van deze sterk gemaakte resourceklasse.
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
        ///   Zoekt een gelokaliseerde tekenreeks die Aanvullende heffing Diamanthandelaars in liquidatiefase lijkt op.
        /// </summary>
        public static string AanvullendeHeffingDiamantHandelaars {
            get {
                return ResourceManager.GetString("AanvullendeHeffingDiamantHandelaars", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Autokosten / Pleziervaartuigen - Autokosten: uitsluiten % lijkt op.
        /// </summary>
        public static string AdjustmentsReservesMinusTitle {
            get {
                return ResourceManager.GetString("AdjustmentsReservesMinusTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Autokosten / Pleziervaartuigen - Autokosten: opnemen % lijkt op.
        /// </summary>
        public static string AdjustmentsReservesPlusTitle {
            get {
                return ResourceManager.GetString("AdjustmentsReservesPlusTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Afzonderlijk belastbaar (meerwaarden op Belgische aandelen) lijkt op.
        /// </summary>
        public static string AfzonderlijkBelastbaar {
            get {
                return ResourceManager.GetString("AfzonderlijkBelastbaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Vrijgesteld gedeelte autokosten (border 03 - case 176144) lijkt op.
        /// </summary>
        public static string AutokostenTenBelopeGedeelteVAA {
            get {
                return ResourceManager.GetString("AutokostenTenBelopeGedeelteVAA", resourceCulture);
            }
        }
        
        public static string BelastbaarExitTarief {
            get {
                return ResourceManager.GetString("BelastbaarExitTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Belastbaar tegen het normale tarief lijkt op.
        /// </summary>
        public static string BelastbaarGewoonStelsel {
            get {
                return ResourceManager.GetString("BelastbaarGewoonStelsel", resourceCulture);
            }
        }
        
        public static string BelastbaarInkomen {
            get {
                return ResourceManager.GetString("BelastbaarInkomen", resourceCulture);
            }
        }
        
        public static string BelastbaarInkomenNieuwSysteem {
            get {
                return ResourceManager.GetString("BelastbaarInkomenNieuwSysteem", resourceCulture);
            }
        }
        
        public static string BelastbaarInkomenOudSysteem {
            get {
                return ResourceManager.GetString("BelastbaarInkomenOudSysteem", resourceCulture);
            }
        }
        
        public static string BelastbaarTegen16pct {
            get {
                return ResourceManager.GetString("BelastbaarTegen16pct", resourceCulture);
            }
        }
        
        public static string BelastbaarTegen33pct {
            get {
                return ResourceManager.GetString("BelastbaarTegen33pct", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Belastbare reserves lijkt op.
        /// </summary>
        public static string BelastbareReserves28Pct {
            get {
                return ResourceManager.GetString("BelastbareReserves28Pct", resourceCulture);
            }
        }
        
        public static string BelastbareReserves34Pct {
            get {
                return ResourceManager.GetString("BelastbareReserves34Pct", resourceCulture);
            }
        }
        
        public static string BelastbareVoorzieningAanOudTarief {
            get {
                return ResourceManager.GetString("BelastbareVoorzieningAanOudTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Te betalen Belastingen lijkt op.
        /// </summary>
        public static string Belasting {
            get {
                return ResourceManager.GetString("Belasting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Belastingkrediet-huidig belastbaar tijdperk – terugbetaalbaar lijkt op.
        /// </summary>
        public static string BelastingkredietHuidigTijdperkTerugbetaalbaar {
            get {
                return ResourceManager.GetString("BelastingkredietHuidigTijdperkTerugbetaalbaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Te betalen Belasting lijkt op.
        /// </summary>
        public static string BelastingTeBetalen {
            get {
                return ResourceManager.GetString("BelastingTeBetalen", resourceCulture);
            }
        }

        public static string BelastingTerugTeKrijgen {
            get {
                return ResourceManager.GetString("BelastingTerugTeKrijgen", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Berekening lijkt op.
        /// </summary>
        public static string Berekening {
            get {
                return ResourceManager.GetString("Berekening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Berekening aanslag lijkt op.
        /// </summary>
        public static string BerekeningAanslag {
            get {
                return ResourceManager.GetString("BerekeningAanslag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Berekening van de vermeerdering lijkt op.
        /// </summary>
        public static string BerekeningVanDeVermeerdering {
            get {
                return ResourceManager.GetString("BerekeningVanDeVermeerdering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Bij verdrag vrijgestelde winst (134/2) lijkt op.
        /// </summary>
        public static string BijVerdragVrijgesteldeWinst {
            get {
                return ResourceManager.GetString("BijVerdragVrijgesteldeWinst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Code lijkt op.
        /// </summary>
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Crisisbijdrage lijkt op.
        /// </summary>
        public static string Crisisbijdrage {
            get {
                return ResourceManager.GetString("Crisisbijdrage", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageExitTarief {
            get {
                return ResourceManager.GetString("CrisisbijdrageExitTarief", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageExitTarief1500 {
            get {
                return ResourceManager.GetString("CrisisbijdrageExitTarief1500", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageExitTariefMetCrisisbelastingNieuwSysteem {
            get {
                return ResourceManager.GetString("CrisisbijdrageExitTariefMetCrisisbelastingNieuwSysteem", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageExitTariefMetCrisisbelastingOudSysteem {
            get {
                return ResourceManager.GetString("CrisisbijdrageExitTariefMetCrisisbelastingOudSysteem", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageExitTariefVanaf2018 {
            get {
                return ResourceManager.GetString("CrisisbijdrageExitTariefVanaf2018", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageExitTariefVoor2018 {
            get {
                return ResourceManager.GetString("CrisisbijdrageExitTariefVoor2018", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageMeerwaardeOpAandelen0040 {
            get {
                return ResourceManager.GetString("CrisisbijdrageMeerwaardeOpAandelen0040", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageMeerwaardeOpAandelen2500MetCrisisbelastingNieuwSysteem {
            get {
                return ResourceManager.GetString("CrisisbijdrageMeerwaardeOpAandelen2500MetCrisisbelastingNieuwSysteem", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageMeerwaardeOpAandelen2500MetCrisisbelastingOudSysteem {
            get {
                return ResourceManager.GetString("CrisisbijdrageMeerwaardeOpAandelen2500MetCrisisbelastingOudSysteem", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageNegatieveCorrectMeerwaardeOpAandelen0040 {
            get {
                return ResourceManager.GetString("CrisisbijdrageNegatieveCorrectMeerwaardeOpAandelen0040", resourceCulture);
            }
        }
        
        public static string CrisisbijdrageNegatieveCorrectMeerwaardeOpAandelen2500 {
            get {
                return ResourceManager.GetString("CrisisbijdrageNegatieveCorrectMeerwaardeOpAandelen2500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Crisisbijdrage op belasting geheven bij bijzondere aanslagprocedure lijkt op.
        /// </summary>
        public static string CrisisbijdrageOpBijzStelsel {
            get {
                return ResourceManager.GetString("CrisisbijdrageOpBijzStelsel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Crisisbijdrage op dividenden van intercommunales lijkt op.
        /// </summary>
        public static string CrisisBijdrageOpDividendenVanIntercommunales {
            get {
                return ResourceManager.GetString("CrisisBijdrageOpDividendenVanIntercommunales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Crisisbijdrage op meerwaarde op actiën lijkt op.
        /// </summary>
        public static string CrisisbijdrageOpMeerwaardeOpActies {
            get {
                return ResourceManager.GetString("CrisisbijdrageOpMeerwaardeOpActies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Crisisbijdrage overschatting vrijgestelde winst lijkt op.
        /// </summary>
        public static string CrisisbijdrageOverschattingVrijgesteldeWinst {
            get {
                return ResourceManager.GetString("CrisisbijdrageOverschattingVrijgesteldeWinst", resourceCulture);
            }
        }
        
        public static string CrisisbijdragePositieveCorrectMeerwaardeOpAandelen0040 {
            get {
                return ResourceManager.GetString("CrisisbijdragePositieveCorrectMeerwaardeOpAandelen0040", resourceCulture);
            }
        }
        
        public static string CrisisbijdragePositieveCorrectMeerwaardeOpAandelen2500 {
            get {
                return ResourceManager.GetString("CrisisbijdragePositieveCorrectMeerwaardeOpAandelen2500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Details voor de rubriek lijkt op.
        /// </summary>
        public static string DetailsVoorRubriekInvoer {
            get {
                return ResourceManager.GetString("DetailsVoorRubriekInvoer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Dividenden van intercommunales lijkt op.
        /// </summary>
        public static string DividendenVanIntercommunales {
            get {
                return ResourceManager.GetString("DividendenVanIntercommunales", resourceCulture);
            }
        }
        
        public static string ExitheffingVA {
            get {
                return ResourceManager.GetString("ExitheffingVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Ficitieve roerende voorheffing in openbare aandelen lijkt op.
        /// </summary>
        public static string FicitieveRoerendeVoorheffing {
            get {
                return ResourceManager.GetString("FicitieveRoerendeVoorheffing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Financiële voordelen van alle aard wegens VAA – 100 % lijkt op.
        /// </summary>
        public static string FinancieleVoordelenOfVaa100 {
            get {
                return ResourceManager.GetString("FinancieleVoordelenOfVaa100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Financiële voordelen van alle aard wegens VAA – 50 % lijkt op.
        /// </summary>
        public static string FinancieleVoordelenOfVaa50 {
            get {
                return ResourceManager.GetString("FinancieleVoordelenOfVaa50", resourceCulture);
            }
        }
        
        public static string FiscaleVoordelenOfVoordelenAlleAard {
            get {
                return ResourceManager.GetString("FiscaleVoordelenOfVoordelenAlleAard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Forfaitair gedeelte terugbetaalbare buitenlandse belasting lijkt op.
        /// </summary>
        public static string ForfetairGedeelteBuitenlandseBelasting {
            get {
                return ResourceManager.GetString("ForfetairGedeelteBuitenlandseBelasting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Bedrag van de globale vermeerdering (contraint) lijkt op.
        /// </summary>
        public static string GlobaleVermeerdering {
            get {
                return ResourceManager.GetString("GlobaleVermeerdering", resourceCulture);
            }
        }
        
        public static string IptTotaalBedragVoorzieningenVoorBeginAjr {
            get {
                return ResourceManager.GetString("IptTotaalBedragVoorzieningenVoorBeginAjr", resourceCulture);
            }
        }
        
        public static string LandbouwSubsidies {
            get {
                return ResourceManager.GetString("LandbouwSubsidies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Liquidatiereserve lijkt op.
        /// </summary>
        public static string Liquidatiereserve {
            get {
                return ResourceManager.GetString("Liquidatiereserve", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Meerwaarden op bij verdrag vrijgestelde activiteiten belastbaar tegen het verminderde tarief lijkt op.
        /// </summary>
        public static string MeerwaardenBelastbaarOudTarief {
            get {
                return ResourceManager.GetString("MeerwaardenBelastbaarOudTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Meerwaarden op aandelen volgens kaderbepalingen lijkt op.
        /// </summary>
        public static string MeerwaardenOpAandelen {
            get {
                return ResourceManager.GetString("MeerwaardenOpAandelen", resourceCulture);
            }
        }
        
        public static string MeerwaardenOpAandelenVerminderdTarief {
            get {
                return ResourceManager.GetString("MeerwaardenOpAandelenVerminderdTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Meerwaarden op belangrijke deelnemingen lijkt op.
        /// </summary>
        public static string MeerwaardenOpBelangrijkeDeelnemingen {
            get {
                return ResourceManager.GetString("MeerwaardenOpBelangrijkeDeelnemingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Meerwaarden op gebouwde onroerende goederen lijkt op.
        /// </summary>
        public static string MeerwaardenOpGebouwdeOnroerendeGoederen {
            get {
                return ResourceManager.GetString("MeerwaardenOpGebouwdeOnroerendeGoederen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Meerwaarden op ongebouwde onroerende goederen lijkt op.
        /// </summary>
        public static string MeerwaardenOpOngebouwdeOnroerendeGoederen {
            get {
                return ResourceManager.GetString("MeerwaardenOpOngebouwdeOnroerendeGoederen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Gemobiliseerde reserves lijkt op.
        /// </summary>
        public static string MobilisedReserves {
            get {
                return ResourceManager.GetString("MobilisedReserves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Gemobiliseerde reserves tegen 10% lijkt op.
        /// </summary>
        public static string MobilisedReservesRate1000 {
            get {
                return ResourceManager.GetString("MobilisedReservesRate1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Gemobiliseerde reserves tegen 15% lijkt op.
        /// </summary>
        public static string MobilisedReservesRate1500 {
            get {
                return ResourceManager.GetString("MobilisedReservesRate1500", resourceCulture);
            }
        }
        
        public static string Mobiliteitsvergoeding {
            get {
                return ResourceManager.GetString("Mobiliteitsvergoeding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Investeringsaftrek niet benut in korf 1e categorie belastbaar op 25 pct lijkt op.
        /// </summary>
        public static string NietBenutInKorf {
            get {
                return ResourceManager.GetString("NietBenutInKorf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Belastbaar wegens nietnaleving desinvesteringsverplichting lijkt op.
        /// </summary>
        public static string NietNalevingInvesteringsverplichtingBelastbaarOudTarief {
            get {
                return ResourceManager.GetString("NietNalevingInvesteringsverplichtingBelastbaarOudTarief", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Belastingkrediet-huidig belastbaar tijdperk – niet terugbetaalbaar lijkt op.
        /// </summary>
        public static string NietTerugbetaalbareVoorheffingen {
            get {
                return ResourceManager.GetString("NietTerugbetaalbareVoorheffingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Uitgaven niet weerhouden als beroepskosten lijkt op.
        /// </summary>
        public static string NietVerantwoordeKosten {
            get {
                return ResourceManager.GetString("NietVerantwoordeKosten", resourceCulture);
            }
        }
        
        public static string NietVerantwoordeKosten100Pct {
            get {
                return ResourceManager.GetString("NietVerantwoordeKosten100Pct", resourceCulture);
            }
        }
        
        public static string NietVerantwoordeKosten50Pct {
            get {
                return ResourceManager.GetString("NietVerantwoordeKosten50Pct", resourceCulture);
            }
        }
        
        public static string NietVerantwoordeKostenAndere {
            get {
                return ResourceManager.GetString("NietVerantwoordeKostenAndere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Niet verantwoorde kosten, financiële voordelen en vaa lijkt op.
        /// </summary>
        public static string NietVerantwoordeKostenOfFinancieleVoordelenOfVaa {
            get {
                return ResourceManager.GetString("NietVerantwoordeKostenOfFinancieleVoordelenOfVaa", resourceCulture);
            }
        }
        
        public static string NietVerantwoordeKostenOfVaa100 {
            get {
                return ResourceManager.GetString("NietVerantwoordeKostenOfVaa100", resourceCulture);
            }
        }
        
        public static string NietVerantwoordeKostenOfVaa50 {
            get {
                return ResourceManager.GetString("NietVerantwoordeKostenOfVaa50", resourceCulture);
            }
        }
        
        public static string OnroerendeInkomsten {
            get {
                return ResourceManager.GetString("OnroerendeInkomsten", resourceCulture);
            }
        }
        
        public static string OnroerendeInkomstenBelgisch {
            get {
                return ResourceManager.GetString("OnroerendeInkomstenBelgisch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die RV Overgedragen DBI lijkt op.
        /// </summary>
        public static string OverdraagbaarDbi {
            get {
                return ResourceManager.GetString("OverdraagbaarDbi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die RV Overgedragen INNO lijkt op.
        /// </summary>
        public static string OverdraagbaarInno {
            get {
                return ResourceManager.GetString("OverdraagbaarInno", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die RV Overgedragen Investeringsaftrek lijkt op.
        /// </summary>
        public static string OverdraagbaarInvesteringsaftrek {
            get {
                return ResourceManager.GetString("OverdraagbaarInvesteringsaftrek", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die RV Overgedragen NIA lijkt op.
        /// </summary>
        public static string OverdraagbaarNotioneleInterestAftrek {
            get {
                return ResourceManager.GetString("OverdraagbaarNotioneleInterestAftrek", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die RV Overgedragen risicokapitaalaftrek lijkt op.
        /// </summary>
        public static string OverdraagbaarRisicokapitaal {
            get {
                return ResourceManager.GetString("OverdraagbaarRisicokapitaal", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die RV Overgedragen verlies lijkt op.
        /// </summary>
        public static string OverdraagbaarVerlies {
            get {
                return ResourceManager.GetString("OverdraagbaarVerlies", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Overdracht van afgetrokken innovatie-inkomsten lijkt op.
        /// </summary>
        public static string OverdrachtAtrekInnovatieInkomsten {
            get {
                return ResourceManager.GetString("OverdrachtAtrekInnovatieInkomsten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Overgedragen over belastingperioden ingevolge beperkingen van het aftrekbaar bedrag van de risicokapitaalvrijstellingen lijkt op.
        /// </summary>
        public static string OvergedragenAftrekRisicokapitaal {
            get {
                return ResourceManager.GetString("OvergedragenAftrekRisicokapitaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Overgedragen over belastingperioden ingevolge beperkingen van het aftrekbaar bedrag van de risicokapitaalvrijstellingen (maximaal 7 jaar) lijkt op.
        /// </summary>
        public static string OvergedragenAftrekRisicokapitaal7jaar {
            get {
                return ResourceManager.GetString("OvergedragenAftrekRisicokapitaal7jaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Overgedragen over belastingperioden ingevolge beperkingen van het aftrekbaar bedrag van de risicokapitaalvrijstellingen (onbeperkt) lijkt op.
        /// </summary>
        public static string OvergedragenAftrekRisicokapitaalOnbeperkt {
            get {
                return ResourceManager.GetString("OvergedragenAftrekRisicokapitaalOnbeperkt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Overgedragen DBI lijkt op.
        /// </summary>
        public static string OvergedragenDBI {
            get {
                return ResourceManager.GetString("OvergedragenDBI", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Overgedragen NIA lijkt op.
        /// </summary>
        public static string OvergedragenNIA {
            get {
                return ResourceManager.GetString("OvergedragenNIA", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Overgedragen voorgaande verliezen lijkt op.
        /// </summary>
        public static string OvergedragenVorigeVerliezen {
            get {
                return ResourceManager.GetString("OvergedragenVorigeVerliezen", resourceCulture);
            }
        }
        
        public static string OverschattingVrijgesteldeWinst {
            get {
                return ResourceManager.GetString("OverschattingVrijgesteldeWinst", resourceCulture);
            }
        }
        
        public static string OverschotVerdelingMaatschapplijkVermogen {
            get {
                return ResourceManager.GetString("OverschotVerdelingMaatschapplijkVermogen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Bijdrage aan de pensioeninstellingen lijkt op.
        /// </summary>
        public static string PensioenBijdrage {
            get {
                return ResourceManager.GetString("PensioenBijdrage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Bij verdrag vrijgestelde winst (143/1) lijkt op.
        /// </summary>
        public static string r1431BijVerdragVrijgesteld {
            get {
                return ResourceManager.GetString("r1431BijVerdragVrijgesteld", resourceCulture);
            }
        }
        
        public static string ResultaatRegelJ {
            get {
                return ResourceManager.GetString("ResultaatRegelJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Wijziging methode immateriële vaste activa lijkt op.
        /// </summary>
        public static string Rv2847 {
            get {
                return ResourceManager.GetString("Rv2847", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Wijziging methode materiële activa lijkt op.
        /// </summary>
        public static string Rv2848 {
            get {
                return ResourceManager.GetString("Rv2848", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Wijziging methode vaste activa lijkt op.
        /// </summary>
        public static string Rv2849 {
            get {
                return ResourceManager.GetString("Rv2849", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Andere liquidatieboni lijkt op.
        /// </summary>
        public static string RvAndereLiquidatieBoni {
            get {
                return ResourceManager.GetString("RvAndereLiquidatieBoni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Andere terugbetaalbare lijkt op.
        /// </summary>
        public static string RvAndereTerugbetaalbare {
            get {
                return ResourceManager.GetString("RvAndereTerugbetaalbare", resourceCulture);
            }
        }
        
        public static string RvBelgischeDBIenVRI {
            get {
                return ResourceManager.GetString("RvBelgischeDBIenVRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Buitenlandse dividenden lijkt op.
        /// </summary>
        public static string RvBuitenlandseDBI {
            get {
                return ResourceManager.GetString("RvBuitenlandseDBI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Buitenlandse dividenden lijkt op.
        /// </summary>
        public static string RvDividenden {
            get {
                return ResourceManager.GetString("RvDividenden", resourceCulture);
            }
        }
        
        public static string Tarief {
            get {
                return ResourceManager.GetString("Tarief", resourceCulture);
            }
        }

        /// <summary>
		///   Zoekt een gelokaliseerde tekenreeks die Tarief nieuwe regeling lijkt op.
        /// </summary>
        public static string TariefNieuweRegeling {
            get {
                return ResourceManager.GetString("TariefNieuweRegeling", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Tarief oud regime lijkt op.
        /// </summary>
        public static string TariefOudeRegeling {
            get {
                return ResourceManager.GetString("TariefOudeRegeling", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Belastbare reserves lijkt op.
        /// </summary>
        public static string TaxableReserves {
            get {
                return ResourceManager.GetString("TaxableReserves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Terugbetaalbare voorheffingen lijkt op.
        /// </summary>
        public static string TerugbetaalbareVoorheffingen {
            get {
                return ResourceManager.GetString("TerugbetaalbareVoorheffingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Terugbetaling belastingkrediet “onderzoek en ontwikkeling” aan grote ondernemingen lijkt op.
        /// </summary>
        public static string TerugbetalingBelastingKredietOnderzoekEnOntwikkeling {
            get {
                return ResourceManager.GetString("TerugbetalingBelastingKredietOnderzoekEnOntwikkeling", resourceCulture);
            }
        }
        
        public static string Tot {
            get {
                return ResourceManager.GetString("Tot", resourceCulture);
            }
        }
        
        public static string Totaal {
            get {
                return ResourceManager.GetString("Totaal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Totaal over te dragen lijkt op.
        /// </summary>
        public static string TotaalOverTeDragen {
            get {
                return ResourceManager.GetString("TotaalOverTeDragen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Uitgekeerde dividenden lijkt op.
        /// </summary>
        public static string UitgekeerdeDividenden {
            get {
                return ResourceManager.GetString("UitgekeerdeDividenden", resourceCulture);
            }
        }
        
        public static string Va {
            get {
                return ResourceManager.GetString("Va", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Aanslag lijkt op.
        /// </summary>
        public static string VanDeAanslag {
            get {
                return ResourceManager.GetString("VanDeAanslag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Vermeerdering lijkt op.
        /// </summary>
        public static string VanDeVermeerdering {
            get {
                return ResourceManager.GetString("VanDeVermeerdering", resourceCulture);
            }
        }
        
        public static string VaShort {
            get {
                return ResourceManager.GetString("VaShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Verdeling van het maatschapplijk vermogen lijkt op.
        /// </summary>
        public static string VerdelingMaatschappelijkVermogen {
            get {
                return ResourceManager.GetString("VerdelingMaatschappelijkVermogen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Verhoging d.d.z ontoereikende voorafbetalingen lijkt op.
        /// </summary>
        public static string VerhogingOntoereikendeVoorafbetalingen {
            get {
                return ResourceManager.GetString("VerhogingOntoereikendeVoorafbetalingen", resourceCulture);
            }
        }
        
        public static string VerhogingOnvoldoendeVoorafbetaling {
            get {
                return ResourceManager.GetString("VerhogingOnvoldoendeVoorafbetaling", resourceCulture);
            }
        }
        
        public static string Vermeerdering {
            get {
                return ResourceManager.GetString("Vermeerdering", resourceCulture);
            }
        }
        
        public static string VermeerderingIsLagerDan {
            get {
                return ResourceManager.GetString("VermeerderingIsLagerDan", resourceCulture);
            }
        }
        
        public static string Voorafbetalingen {
            get {
                return ResourceManager.GetString("Voorafbetalingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Voordelen van vennootschap in vereffening lijkt op.
        /// </summary>
        public static string VoordelenVennootschapInVereffening {
            get {
                return ResourceManager.GetString("VoordelenVennootschapInVereffening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Voordelen verbonden aan voorafbetalingen lijkt op.
        /// </summary>
        public static string VoordelenVerbondenAanVoorafbetalingen {
            get {
                return ResourceManager.GetString("VoordelenVerbondenAanVoorafbetalingen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks die Voorzienning(en) aanvullende IPT lijkt op.
        /// </summary>
        public static string VoorzieningAanvullendeIPT {
            get {
                return ResourceManager.GetString("VoorzieningAanvullendeIPT", resourceCulture);
            }
        }

        public static string VoorzieningenAanvullendeIPT {
            get {
                return ResourceManager.GetString("VoorzieningenAanvullendeIPT", resourceCulture);
            }
        }
    }
}
