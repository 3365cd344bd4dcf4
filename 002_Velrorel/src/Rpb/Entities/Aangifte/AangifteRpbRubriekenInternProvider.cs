/*
 * Supplies the internal rubrieken for the RPB declaration. Each one is built through
 * RubriekCreater from an id, a default value and an AangifteRestrictions rule that sets its type.
 * The date defaults are worked out from Settings.Default.AJR each time GetRubrieken runs, so they
 * follow that setting rather than being fixed in code. RpbFactory.CreateAangifteRpb passes this
 * provider to AangifteFactory alongside AangifteRpbRubriekenProvider, and both get the same
 * RubriekCreater instance. Ids 170 to 173 here have declaration codes 1811 to 1814 in
 * InternalRubriekToAangifteRubriekMapper.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Rpb.Entities.Aangifte
{
    /// <summary>
    /// Holds only internal rubrieken with their defaults, and reports none of them as calculated.
    /// </summary>
    public class AangifteRpbRubriekenInternProvider : AangifteRubriekenProvider
    {
        /// <summary>
        /// The creater is only passed on to the base constructor; this class keeps no field of its
        /// own.
        /// </summary>
        public AangifteRpbRubriekenInternProvider(RubriekCreater creater) : base(creater)
        {
        }

        /// <summary>
        /// Returns a new empty list on each call, so this provider marks none of its rubrieken as
        /// calculated.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            return new List<int>();
        }

        /// <summary>
        /// Builds a new array on every call, calling Creater.CreateRubriek once per entry in the
        /// order listed. Nothing is cached, so a change to AJR between calls shows up in the date
        /// defaults.
        /// </summary>
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // Date defaults fall in the year AJR - 1. With AJR 2022, 495 and 498 start at 1
            // January 2021, 496 and 499 at 31 December 2021, and 1170 to 1173 at 10 April, 10
            // July, 10 October and 20 December 2021. AJR - 1 must be a valid DateTime year (1 to
            // 9999), or the constructor throws ArgumentOutOfRangeException. Flags start false, 170
            // to 173 start at 0.0 under a non-negative monetary rule, and 436 starts at 4. The
            // 97xxx and 55xxx rubrieken are strings, and 97001 and 97002 get fixed text.
            return new[]
                {
                    Creater.CreateRubriek(294, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(295, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(437, false, AangifteRestrictions.Boolean),

                    Creater.CreateRubriek(495, new System.DateTime(Settings.Default.AJR - 1, 1, 1), AangifteRestrictions.Date),
                    Creater.CreateRubriek(496, new System.DateTime(Settings.Default.AJR - 1, 12, 31), AangifteRestrictions.Date),

                    Creater.CreateRubriek(436, 4, AangifteRestrictions.AantalKwartalenType),

                    Creater.CreateRubriek(1170, new System.DateTime(Settings.Default.AJR - 1, 4, 10), AangifteRestrictions.Date),
                    Creater.CreateRubriek(1171, new System.DateTime(Settings.Default.AJR - 1, 7, 10), AangifteRestrictions.Date),
                    Creater.CreateRubriek(1172, new System.DateTime(Settings.Default.AJR - 1, 10, 10), AangifteRestrictions.Date),
                    Creater.CreateRubriek(1173, new System.DateTime(Settings.Default.AJR - 1, 12, 20), AangifteRestrictions.Date),

                    Creater.CreateRubriek(170, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(171, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(172, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(173, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),

                    Creater.CreateRubriek(497, false, AangifteRestrictions.Boolean),

                    Creater.CreateRubriek(498, new System.DateTime(Settings.Default.AJR - 1, 1, 1), AangifteRestrictions.Date),
                    Creater.CreateRubriek(499, new System.DateTime(Settings.Default.AJR - 1, 12, 31), AangifteRestrictions.Date),

                    // Various other supporting data
                    Creater.CreateRubriek(97001, "2021", AangifteRestrictions.String),
                    Creater.CreateRubriek(97002, "RPB", AangifteRestrictions.String),
                    Creater.CreateRubriek(97003, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97004, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97005, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97006, "", AangifteRestrictions.String),

                    Creater.CreateRubriek(97010, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97011, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97012, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97014, "", AangifteRestrictions.String),

                    // PDF controle rubrieken
                    Creater.CreateRubriek(276, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(437, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(279, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(55100, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(55101, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(55102, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(55103, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(55104, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(55105, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(55106, "", AangifteRestrictions.String),

                    // Antiwitwasrekening
                    Creater.CreateRubriek(55200, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(55201, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(55202, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(55203, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(55204, "", AangifteRestrictions.String),

                    // Gegevens IBAN and BIC rekeningnummer
                    Creater.CreateRubriek(97030, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97031, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97032, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97033, "", AangifteRestrictions.String),
                    Creater.CreateRubriek(97034, "", AangifteRestrictions.String)
                };
        }
    }
}
