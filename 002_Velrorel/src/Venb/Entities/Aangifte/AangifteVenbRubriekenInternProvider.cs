/*
 * Supplies the internal set of declaration fields (rubrieken) for this declaration type: each
 * field is an integer identifier, a starting value and a restriction that governs which values it
 * accepts. A caller gets the set through GetRubrieken, which asks the RubriekCreater given to the
 * constructor to build every entry, so that creater has to be supplied before the set is
 * requested. The date defaults are not fixed in the code; they are computed from the configured
 * AJR setting each time the set is built. GetCalculatedRubrieken returns a list of identifiers,
 * and here that list is empty.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Overrides both provider members of AangifteRubriekenProvider and declares no fields of its
    /// own. Everything it returns depends on the creater, which it reaches through the inherited
    /// Creater member, and on Settings.Default.AJR at the time of the call.
    /// </summary>
    public class AangifteVenbRubriekenInternProvider : AangifteRubriekenProvider
    {
        /// <summary>
        /// Passes the creater straight to the base constructor and does nothing else. GetRubrieken
        /// later uses it through the inherited Creater member, so whichever RubriekCreater is
        /// passed here decides what kind of rubriek objects every entry becomes.
        /// </summary>
        public AangifteVenbRubriekenInternProvider(RubriekCreater creater)
            : base(creater)
        {
        }

        /// <summary>
        /// Builds a new array on every call rather than caching one, so settings read inside it,
        /// such as AJR, are read again each time. Entries come back in array order. Monetary fields
        /// start at 0.0 with either Monetary14D2 or NonNegativeMonetary14D2 as their restriction.
        /// Flags start as true or false with Boolean, text fields use String, and date fields use
        /// Date. The single integer entry starts at 4 and uses AantalKwartalenType.
        /// </summary>
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // Each entry is one CreateRubriek call with an identifier, a default whose C# type
            // differs per entry (double, bool, DateTime, int or string), and the restriction that
            // goes with it. Every date uses the year Settings.Default.AJR minus one. For example,
            // with AJR 2021 the year is 2020. Entries 495 and 498 then become 1 January 2020, and
            // 496 and 499 become 31 December 2020. Entries 1170 to 1173 become 10 April, 10 July,
            // 10 October and 20 December 2020. If AJR minus one falls outside 1 to 9999, the
            // DateTime constructor throws ArgumentOutOfRangeException, and the whole call fails
            // before any array is returned.
            return new IRubriek[] 
            {
                Creater.CreateRubriek(1466,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(390,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(391,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(1506,0.0,AangifteRestrictions.Monetary14D2),
				// Remaining result before the distribution by origin, Belgium and no tax treaty (set by the calculation)
				Creater.CreateRubriek(202114301,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(202114302,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(437,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(294,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(295,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(495,new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1,1,1),AangifteRestrictions.Date),
				Creater.CreateRubriek(496,new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1,12,31),AangifteRestrictions.Date),
				Creater.CreateRubriek(436,4,AangifteRestrictions.AantalKwartalenType),
				Creater.CreateRubriek(1170,new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1,4,10),AangifteRestrictions.Date),
				Creater.CreateRubriek(1171,new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1,7,10),AangifteRestrictions.Date),
				Creater.CreateRubriek(1172,new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1,10,10),AangifteRestrictions.Date),
				Creater.CreateRubriek(1173,new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1,12,20),AangifteRestrictions.Date),
				Creater.CreateRubriek(497,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(498,new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1,1,1),AangifteRestrictions.Date),
				Creater.CreateRubriek(499,new DateTime(WelmeNex.Velrorel.Utility.Settings.Default.AJR-1,12,31),AangifteRestrictions.Date),
				Creater.CreateRubriek(170,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(171,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(172,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(173,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(201914326,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914327,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914336,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914337,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914346,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914347,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914396,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914397,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914376,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914377,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(202014456,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(202014457,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914356,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914357,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914358,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914416,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914417,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914418,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914426,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914427,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914428,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914366,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914367,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914368,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914436,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914437,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914438,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914446,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914447,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914448,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914406,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914407,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(201914408,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(950,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(951,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(952,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(414,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(415,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(426,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(427,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(99301,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99302,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99305,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99100305,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99306,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99311,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99307,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99308,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99312,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99107,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(99108,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(99184,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99092,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99091,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99104,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(100054,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(99102,true,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(99309,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(99311,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(99310,0.0,AangifteRestrictions.Monetary14D2),
				Creater.CreateRubriek(20201262,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(98001,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98005,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98010,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98015,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98020,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98025,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98030,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98035,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98040,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98045,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98050,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98055,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98056,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98060,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98065,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98075,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98080,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98085,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98090,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98095,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98096,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(98097,false,AangifteRestrictions.Boolean),
				Creater.CreateRubriek(97001,"2021",AangifteRestrictions.String),
				Creater.CreateRubriek(97002,"Venb",AangifteRestrictions.String),
				Creater.CreateRubriek(97003,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97004,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97005,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97006,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97010,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97011,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97012,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97014,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97007,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97035,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97036,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97037,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97013,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97008,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97009,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97019,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97020,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97021,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97022,0.0,AangifteRestrictions.NonNegativeMonetary14D2),
				Creater.CreateRubriek(97030,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97031,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97032,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97033,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97034,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97040,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97041,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97042,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97043,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97044,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97050,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97051,"",AangifteRestrictions.String),
				Creater.CreateRubriek(97052,"",AangifteRestrictions.String)
			};
        }

        /// <summary>
        /// Returns identifiers only, not rubriek objects, so the result has to be matched against
        /// the identifiers passed to CreateRubriek in GetRubrieken. Because the list is empty, no
        /// entry of this provider is named here as calculated, whatever the inline comments in
        /// GetRubrieken say about a field.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            // A fresh List is created on each call. A caller that adds identifiers to the result
            // changes only its own instance, and later calls still get an empty list.
            return new List<int>();
        }
    }
}
