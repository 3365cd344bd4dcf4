/*
 * Supplies a fixed set of extra rubrieken, each with a number, a starting value and a value
 * restriction, that a factory can add to a rubriek collection next to a main provider's rubrieken,
 * as AangifteFactory.Create does with its internal provider. GetRubrieken builds the whole set on
 * every call through the inherited Creater, and GetCalculatedRubrieken reports none of them as
 * calculated. The only input read at call time is Settings.Default.AJR, and every date default is
 * derived from the year before it. All other defaults are literal values: false, true, zero, the
 * number 4 or fixed strings.
 */
using System;
using System.Collections.Generic;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;
using Velrorel.Biztax.Aangiftes.Providers;
using WelmeNex.Velrorel.Utility;
namespace Velrorel.BniVen.Entities.Aangifte
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly and code
    /// elsewhere can only use it through its base type AangifteRubriekenProvider. It adds no fields
    /// or state of its own. All of its behaviour lies in the two overrides: one returns an empty
    /// calculated list and the other returns the default rubrieken.
    /// </summary>
    class AangifteBniVenRubriekenInternProvider : AangifteRubriekenProvider
    {
        /// <summary>
        /// The creater goes straight to the base constructor and nothing is kept here. GetRubrieken
        /// later reaches it through the inherited Creater member, so every rubriek this provider
        /// produces is built by whichever RubriekCreater is passed in at construction. Any check on
        /// a null creater is left to the base constructor.
        /// </summary>
        public AangifteBniVenRubriekenInternProvider(RubriekCreater creater) : base(creater)
        {
        }
        /// <summary>
        /// Answers which rubriek numbers hold computed values rather than entered ones. Here none
        /// of the internal rubrieken is treated as calculated, so a caller that uses this list to
        /// block input blocks none of them.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            // A new empty List<int> is returned on each call, never null, so callers can enumerate
            // or count it without a null check and get zero items. Because the list is fresh each
            // time, a caller that casts it and adds numbers changes nothing that later calls
            // return.
            return new List<int>();
        }
        /// <summary>
        /// Returns the default internal rubrieken as a new array on each call, and nothing is
        /// cached between calls. Array order is the order in which AangifteFactory.Create hands
        /// them to AddToRubriekCollection, right after the main provider's rubrieken. The dates are
        /// built at call time from Settings.Default.AJR, so calls made before and after a change to
        /// that setting give different date defaults.
        /// </summary>
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // Each entry is Creater.CreateRubriek(number, default, restriction), and the type of
            // the default follows the restriction: bool for Boolean, DateTime for Date, the int 4
            // for AantalKwartalenType, the double 0.0 for the monetary kinds (zero also meets the
            // non-negative ones) and a string for String. With AJR 2021, rubrieken 495 and 498
            // start at 1 January 2020, 496 and 499 at 31 December 2020, and 1170 to 1173 at 10
            // April, 10 July, 10 October and 20 December 2020. If AJR is outside 2 to 10000, the
            // DateTime constructor throws ArgumentOutOfRangeException and no array is returned.
            return new IRubriek[] 
{ 
                Creater.CreateRubriek(276,false,AangifteRestrictions.Boolean),//n.v.t.
                Creater.CreateRubriek(437,false,AangifteRestrictions.Boolean),//n.v.t.
                Creater.CreateRubriek(279,false,AangifteRestrictions.Boolean),//n.v.t.
                Creater.CreateRubriek(294,false,AangifteRestrictions.Boolean),//n.v.t.
                Creater.CreateRubriek(295,false,AangifteRestrictions.Boolean),//n.v.t.
                Creater.CreateRubriek(437,false,AangifteRestrictions.Boolean),//n.v.t.
                Creater.CreateRubriek(495,new DateTime(Settings.Default.AJR - 1,1,1),AangifteRestrictions.Date), //n.v.t.
                Creater.CreateRubriek(496,new DateTime(Settings.Default.AJR - 1,12,31),AangifteRestrictions.Date), //n.v.t.
                Creater.CreateRubriek(436,4,AangifteRestrictions.AantalKwartalenType),//n.v.t.
                Creater.CreateRubriek(1170,new DateTime(Settings.Default.AJR - 1,4,10),AangifteRestrictions.Date), //n.v.t.
                Creater.CreateRubriek(1171,new DateTime(Settings.Default.AJR - 1,7,10),AangifteRestrictions.Date), //n.v.t.
                Creater.CreateRubriek(1172,new DateTime(Settings.Default.AJR - 1,10,10),AangifteRestrictions.Date), //n.v.t.
                Creater.CreateRubriek(1173,new DateTime(Settings.Default.AJR - 1,12,20),AangifteRestrictions.Date), //n.v.t.
                Creater.CreateRubriek(497,false,AangifteRestrictions.Boolean),//n.v.t.
                Creater.CreateRubriek(498,new DateTime(Settings.Default.AJR - 1,1,1),AangifteRestrictions.Date), //n.v.t.
                Creater.CreateRubriek(499,new DateTime(Settings.Default.AJR - 1,12,31),AangifteRestrictions.Date), //n.v.t.
                Creater.CreateRubriek(170,0.0,AangifteRestrictions.NonNegativeMonetary14D2),//837:downpayment
                Creater.CreateRubriek(171,0.0,AangifteRestrictions.NonNegativeMonetary14D2),//838:downpayment
                Creater.CreateRubriek(172,0.0,AangifteRestrictions.NonNegativeMonetary14D2),//838:downpayment
                Creater.CreateRubriek(173,0.0,AangifteRestrictions.NonNegativeMonetary14D2),//836:downpayment
                Creater.CreateRubriek(201914326, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914336, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914346, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914396, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914376, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(202014456, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914356, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914416, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914426, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914366, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914436, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914446, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914358, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914418, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914428, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914368, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914438, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914448, 0.0,AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(14381, 0.0, AangifteRestrictions.Monetary14D2),//Buy back
                Creater.CreateRubriek(14382, 0.0, AangifteRestrictions.Monetary14D2),//Buy back 2 formulier 5.5
                Creater.CreateRubriek(950, false, AangifteRestrictions.Boolean),//fld98 Verschoven boekjaar
                Creater.CreateRubriek(951, 0.0, AangifteRestrictions.Monetary14D2),//fld57 Eerste boekjaar begin
                Creater.CreateRubriek(952, 0.0, AangifteRestrictions.Monetary14D2),//fld58 Eerste boekjaar eind
                Creater.CreateRubriek(99301, true, AangifteRestrictions.Boolean),//Bestaan van winstvoorafneming
                Creater.CreateRubriek(99302, true, AangifteRestrictions.Boolean),//Vermelden van winstvoorafneming
                Creater.CreateRubriek(99305, true, AangifteRestrictions.Boolean),//Laat name regels al dan niet vormen basis wijzigingen
                Creater.CreateRubriek(99100305, true, AangifteRestrictions.Boolean),//Laat name regels al dan niet vormen basis wijzigingen
                Creater.CreateRubriek(99306, true, AangifteRestrictions.Boolean),//Laat buiten beschouwing wijzigen voorgestelde regels
                Creater.CreateRubriek(99311, true, AangifteRestrictions.Boolean),//Indien geen afwijkingen - principes van vorig boekjaar aanklikken
                Creater.CreateRubriek(99307, true, AangifteRestrictions.Boolean),//Toevoeging tot aftrek - geen interne limieten
                Creater.CreateRubriek(99308, true, AangifteRestrictions.Boolean),//Toevoeging tot aftrek - geen interne limieten
                Creater.CreateRubriek(99312, true, AangifteRestrictions.Boolean),//Overschrijving van vrijgestelde reserves
                Creater.CreateRubriek(99107, 0.0,AangifteRestrictions.NonNegativeMonetary14D2),//451: Bedrag Aftrekbare Voorziening parafiscale schulden
                Creater.CreateRubriek(99108, 0.0,AangifteRestrictions.NonNegativeMonetary14D2),//522: Bedrag Aftrekbare Voorziening voor enig andere risico's
                Creater.CreateRubriek(99184, true, AangifteRestrictions.Boolean),//Voorziening risicofonds bij erkend vennootschapskrediet
                Creater.CreateRubriek(99092, true, AangifteRestrictions.Boolean),//Te loskoppelen afschrijven verminderde waarde
                Creater.CreateRubriek(99091, true, AangifteRestrictions.Boolean),//Pop-up, loskoppelen
                Creater.CreateRubriek(99104, true, AangifteRestrictions.Boolean),//Pop-up, gepensioneerden
                Creater.CreateRubriek(100054, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),//Pop-up, uitgaven als sponsoring
                Creater.CreateRubriek(99102, true, AangifteRestrictions.Boolean),//Vrijstelling van minimumbelasting en betaling gefaseerde meerwaarden (indien van toepassing)
                Creater.CreateRubriek(20201262, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),//Vrijstelling verrekening investeringsaftrek indien aanslaving voor AJR min 1 - volet 5.2 annexfld 5
                Creater.CreateRubriek(98001,false,AangifteRestrictions.Boolean),//fldnaam='715_EmployeesEmploymentIndicator' IDDEwindow=1
                Creater.CreateRubriek(98005,false,AangifteRestrictions.Boolean),//fldnaam ='715_EmployeesOptionsIndicator' IDDEwindow=51
                Creater.CreateRubriek(98010,false,AangifteRestrictions.Boolean),//fldnaam='715_BoardDirectorsIndicator' IDDEwindow=3
                Creater.CreateRubriek(98015,false,AangifteRestrictions.Boolean),//fldnaam='715_ManagementPersonnelIndicator' IDDEwindow=106
                Creater.CreateRubriek(98020,false,AangifteRestrictions.Boolean),//fldnaam='715_StockOptionsIndicator' IDDEwindow=5
                Creater.CreateRubriek(98025,false,AangifteRestrictions.Boolean),//fldnaam='715_SharesEmploymentIndicator' IDDEwindow=53
                Creater.CreateRubriek(98030,false,AangifteRestrictions.Boolean),//fldnaam='715_SubscriptionRightsAcquisitionIndicator' IDDEwindow=7
                Creater.CreateRubriek(98035,false,AangifteRestrictions.Boolean),//fldnaam='715_SubscriptionRightsExerciseIndicator' IDDEwindow=59
                Creater.CreateRubriek(98040,false,AangifteRestrictions.Boolean),//fldnaam='715_BondsIndicator' IDDEwindow=11
                Creater.CreateRubriek(98045,false,AangifteRestrictions.Boolean),//fldnaam='715_CommitteeMembersIndicator' IDDEwindow=64
                Creater.CreateRubriek(98050,false,AangifteRestrictions.Boolean),//fldnaam='715_OtherIndicator' IDDEwindow=16
                Creater.CreateRubriek(98055,false,AangifteRestrictions.Boolean),//fldnaam='715_CommissionEarnerIndicator' IDDEwindow=17
                Creater.CreateRubriek(98056,false,AangifteRestrictions.Boolean),//fldnaam='715_ForcefullyTakenEarlierIndicator' IDDEwindow=00
                Creater.CreateRubriek(98060,false,AangifteRestrictions.Boolean),//fldnaam='715_FringeBenefitsIndicator' IDDEwindow=18
                Creater.CreateRubriek(98065,false,AangifteRestrictions.Boolean),//fldnaam='715_BenefitsInKindIndicator' IDDEwindow=19
                Creater.CreateRubriek(98075,false,AangifteRestrictions.Boolean),//fldnaam='715_EmployeeWithDisabilityIndicator' IDDEwindow=75
                Creater.CreateRubriek(98080,false,AangifteRestrictions.Boolean),//fldnaam='715_DependentElderlyIndicator' IDDEwindow=84
                Creater.CreateRubriek(98085,false,AangifteRestrictions.Boolean),//fldnaam='715_CareOfChildrenIndicator' IDDEwindow=87
                Creater.CreateRubriek(98090,false,AangifteRestrictions.Boolean),//fldnaam='715_RepatriationIndicator' IDDEwindow=21
                Creater.CreateRubriek(98095,false,AangifteRestrictions.Boolean),//fldnaam='715_ReemploymentIndicator' IDDEwindow=23
                Creater.CreateRubriek(98096,false,AangifteRestrictions.Boolean),//fldnaam='715_AssignmentTaskIndicator' IDDEwindow=43
                Creater.CreateRubriek(97001, "2020", AangifteRestrictions.String),
                Creater.CreateRubriek(97002, "BNI/ven", AangifteRestrictions.String),
                Creater.CreateRubriek(97003, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97004, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97005, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97006, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97010, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97011, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97012, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97014, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97007, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97013, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97035, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97036, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97037, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97008, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97009, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97019, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97020, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97021, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97022, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97030, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97031, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97032, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97033, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97034, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97040, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97041, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97042, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97043, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97044, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97050, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97051, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97052, "", AangifteRestrictions.String),
            };
        }
    }
}
