/*
 * Builds the fixed list of rubrieken that this internal provider hands out. Each one is made
 * through the base class's Creater from a numeric code, a typed default value and an
 * AangifteRestrictions rule. The date defaults are computed from Settings.Default.AJR minus one
 * each time GetRubrieken runs, so their year follows whatever that setting holds at call time.
 * GetCalculatedRubrieken reports no codes. In the AangifteFactory below, a provider in the
 * internal slot only has its GetRubrieken read, and its rubrieken are added to the collection
 * after those of the main provider.
 */
using System;
using System.Collections.Generic;
using WelmeNex.Velrorel;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aangiftes.Factories;

namespace Velrorel.BniVen.Entities.Aangifte
{
    /// <summary>
    /// Has no access modifier, so the class is internal and other assemblies see instances only
    /// through AangifteRubriekenProvider or the interfaces it implements. It keeps no state of its
    /// own beyond what the base class holds, and every rubriek it yields comes from the base
    /// class's Creater.
    /// </summary>
    class AangifteBniVenRubriekenInternProvider : AangifteRubriekenProvider
    {
        /// <summary>
        /// The creater is handed unchanged to the base constructor, and GetRubrieken then builds
        /// every entry through the base's Creater.
        /// </summary>
        public AangifteBniVenRubriekenInternProvider(RubriekCreater creater)
            : base(creater)
        {
        }

        /// <summary>
        /// Builds a new array on every call, so each caller gets its own sequence and the AJR-based
        /// dates are recomputed each time. The generic argument of each CreateRubriek call sets the
        /// value type (bool, DateTime, int, double or string), and the default passed must be of
        /// that type. The restriction is paired to match: Boolean with bool, Date with DateTime,
        /// Monetary14D2 or NonNegativeMonetary14D2 with double, String with string, and
        /// AantalKwartalenType with the single int entry, whose default is 4.
        /// </summary>
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // With AJR set to 2021, AJR - 1 is 2020, so 495 and 498 default to 1 January 2020, 496
            // and 499 to 31 December 2020, and 1170 to 1173 to 10 April, 10 July, 10 October and
            // 20 December 2020. If AJR - 1 falls outside 1 to 9999, new DateTime throws
            // ArgumentOutOfRangeException and the call returns nothing. Boolean codes beginning
            // with 99 default to true, and every other boolean defaults to false. Every double
            // starts at 0, and 97001 and 97002 carry fixed text defaults.
            return new IRubriek[]
            {
                Creater.CreateRubriek<bool>(276, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(437, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(279, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(294, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(295, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(437, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<DateTime>(495, new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1, 1, 1), AangifteRestrictions.Date),
                Creater.CreateRubriek<DateTime>(496, new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1, 12, 31), AangifteRestrictions.Date),
                Creater.CreateRubriek<int>(436, 4, AangifteRestrictions.AantalKwartalenType),
                Creater.CreateRubriek<DateTime>(1170, new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR - 1, 4, 10), AangifteRestrictions.Date),
                Creater.CreateRubriek<DateTime>(1171, new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR - 1, 7, 10), AangifteRestrictions.Date),
                Creater.CreateRubriek<DateTime>(1172, new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR - 1, 10, 10), AangifteRestrictions.Date),
                Creater.CreateRubriek<DateTime>(1173, new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR - 1, 12, 20), AangifteRestrictions.Date),
                Creater.CreateRubriek<bool>(497, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<DateTime>(498, new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1, 1, 1), AangifteRestrictions.Date),
                Creater.CreateRubriek<DateTime>(499, new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1, 12, 31), AangifteRestrictions.Date),

                Creater.CreateRubriek<double>(170, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(171, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(172, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(173, 0, AangifteRestrictions.NonNegativeMonetary14D2),

                Creater.CreateRubriek<double>(201914326, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914336, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914346, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914396, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914376, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(202014456, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914356, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914416, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914426, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914366, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914436, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914446, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914358, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914418, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914428, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914368, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914438, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(201914448, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(14381, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(14382, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<bool>(950, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<double>(951, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<double>(952, 0, AangifteRestrictions.Monetary14D2),
                Creater.CreateRubriek<bool>(99301, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99302, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99305, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99100305, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99306, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99311, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99307, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99308, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99312, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<double>(99107, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(99108, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<bool>(99184, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99092, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99091, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(99104, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<double>(100054, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<bool>(99102, true, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<double>(20201262, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<bool>(98001, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98005, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98010, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98015, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98020, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98025, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98030, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98035, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98040, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98045, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98050, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98055, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98056, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98060, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98065, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98075, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98080, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98085, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98090, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98095, false, AangifteRestrictions.Boolean),
                Creater.CreateRubriek<bool>(98096, false, AangifteRestrictions.Boolean),

                Creater.CreateRubriek<string>(97001, "2021", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97002, "BNI/ven", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97003, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97004, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97005, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97006, "", AangifteRestrictions.String),

                Creater.CreateRubriek<string>(97010, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97011, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97012, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97014, "", AangifteRestrictions.String),
                Creater.CreateRubriek<double>(97007, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97013, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97035, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97036, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97037, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97008, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97009, 0, AangifteRestrictions.NonNegativeMonetary14D2),

                Creater.CreateRubriek<double>(97019, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97020, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97021, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                Creater.CreateRubriek<double>(97022, 0, AangifteRestrictions.NonNegativeMonetary14D2),

                Creater.CreateRubriek<string>(97030, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97031, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97032, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97033, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97034, "", AangifteRestrictions.String),

                Creater.CreateRubriek<string>(97040, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97041, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97042, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97043, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97044, "", AangifteRestrictions.String),

                Creater.CreateRubriek<string>(97050, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97051, "", AangifteRestrictions.String),
                Creater.CreateRubriek<string>(97052, "", AangifteRestrictions.String),
            };
        }

        /// <summary>
        /// Returns an empty list, so this provider marks none of its rubrieken as calculated.
        /// AangifteFactory reads calculated codes only from the provider passed as
        /// aangifteRubriekenProvider. When this class fills the internal slot, this method is not
        /// called there at all.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            // A new List is created on each call, so a caller that adds codes to the result does
            // not change what later calls return.
            return new List<int>();
        }
    }
}
