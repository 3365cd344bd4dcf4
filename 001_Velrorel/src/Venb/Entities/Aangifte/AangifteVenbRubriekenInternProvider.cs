/*
 * Builds the fixed set of internal rubrieken for the Venb aangifte, where each entry pairs a
 * numeric id with a starting value and an AangifteRestrictions value. The entries are made through
 * the RubriekCreater passed to the constructor, which is handed to the base provider and read back
 * through its Creater member. GetRubrieken builds the whole set again on every call, and reads
 * Settings.Default.AJR at that moment to work out the default dates. A change to that setting
 * therefore shows up in the next call. GetCalculatedRubrieken reports no ids, so none of these
 * entries is marked as calculated.
 */
using System;
using WelmeNex.Velrorel.Utility;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;
using System.Collections.Generic;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Declares no fields of its own. Everything it returns comes from literals in its two
    /// overrides and from the AJR setting, while the creation of each rubriek object is delegated
    /// to the creater held by AangifteRubriekenProvider.
    /// </summary>
    public class AangifteVenbRubriekenInternProvider : AangifteRubriekenProvider
    {
        /// <summary>
        /// The creater is only forwarded here and this class never keeps a reference of its own.
        /// GetRubrieken reaches it through the inherited Creater member, so whatever the base
        /// constructor does with the argument decides what every entry is built with.
        /// </summary>
        public AangifteVenbRubriekenInternProvider(RubriekCreater creater) : base(creater)
        {
        }

        /// <summary>
        /// Returns an empty sequence rather than null, so callers can enumerate it directly.
        /// Because it is empty, a caller that checks ids from GetRubrieken against this sequence
        /// finds no match, and none of them counts as calculated.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            // A new list is made on each call, so a caller that casts the result and adds ids to
            // it changes only its own copy, not what later calls return.
            return new List<int>();
        }

        /// <summary>
        /// Returns every internal rubriek with its starting value and the restriction that applies
        /// to it. CreateRubriek is called again for each entry in array order on every call,
        /// instead of reusing an earlier result. The defaults come in four kinds: zero amounts,
        /// booleans (some start true, most start false), dates derived from AJR, and strings. Two
        /// of the strings, 97001 and 97002, are fixed literals that do not follow AJR, and every
        /// other string entry starts empty.
        /// </summary>
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // Every date default uses the year before Settings.Default.AJR. With AJR set to 2021,
            // the year is 2020. So 495 and 498 default to 1 January 2020, 496 and 499 to 31
            // December 2020, and 1170 to 1173 to 10 April, 10 July, 10 October and 20 December
            // 2020. If AJR-1 falls outside the 1 to 9999 range, the DateTime constructor throws
            // ArgumentOutOfRangeException and no array is returned. Zero amounts are cast to
            // double so they are not passed as int literals. Id 436 is the only entry whose
            // default is an int, the value 4.
            return new IRubriek[]
            {
                Creater.CreateRubriek(1466, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(390, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(391, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(1506, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(437, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(294, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(295, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(495, new DateTime(Settings.Default.AJR-1, 1, 1), AangifteRestrictions.Date),
                Creater.CreateRubriek(496, new DateTime(Settings.Default.AJR-1, 12, 31), AangifteRestrictions.Date),
                Creater.CreateRubriek(436, 4, AangifteRestrictions.AantalKwartalenType),
                Creater.CreateRubriek(1170, new DateTime(Settings.Default.AJR-1, 4, 10), AangifteRestrictions.Date),
                Creater.CreateRubriek(1171, new DateTime(Settings.Default.AJR-1, 7, 10), AangifteRestrictions.Date),
                Creater.CreateRubriek(1172, new DateTime(Settings.Default.AJR-1, 10, 10), AangifteRestrictions.Date),
                Creater.CreateRubriek(1173, new DateTime(Settings.Default.AJR-1, 12, 20), AangifteRestrictions.Date),
                Creater.CreateRubriek(497, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(498, new DateTime(Settings.Default.AJR-1, 1, 1), AangifteRestrictions.Date),
                Creater.CreateRubriek(499, new DateTime(Settings.Default.AJR-1, 12, 31), AangifteRestrictions.Date),
                Creater.CreateRubriek(170, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(171, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(172, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(173, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(201914326, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914327, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914336, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914337, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914346, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914347, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914396, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914397, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914376, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914377, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(202014456, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(202014457, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914356, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914357, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914358, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914416, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914417, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914418, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914426, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914427, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914428, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914366, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914367, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914368, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914436, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914437, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914438, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914446, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914447, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(201914448, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(950, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(951, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(952, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(414, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(415, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(426, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(427, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(99301, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99302, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99305, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99100305, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99306, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99311, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99307, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99308, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99312, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99107, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(99108, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(99184, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99092, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99091, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99104, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(100054, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(99102, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(99309, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(99311, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(99310, (double)0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek(20201262, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(98001, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98005, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98010, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98015, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98020, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98025, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98030, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98035, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98040, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98045, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98050, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98055, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98056, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98060, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98065, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98075, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98080, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98085, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98090, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98095, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98096, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(98097, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek(97001, "2020", AangifteRestrictions.String),
                Creater.CreateRubriek(97002, "Venb", AangifteRestrictions.String),
                Creater.CreateRubriek(97003, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97004, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97005, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97006, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97010, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97011, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97012, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97014, "", AangifteRestrictions.String),
                Creater.CreateRubriek(97007, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97035, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97036, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97037, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97013, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97008, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97009, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97019, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97020, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97021, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek(97022, (double)0, AangifteRestrictions.NonNegativeMonetary14D2),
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
