/*
 * Supplies the main RPB declaration rubrieken. Each one pairs an id with a default value and an
 * AangifteRestrictions rule, and is created through the RubriekCreater shared with
 * AangifteRpbRubriekenInternProvider. RpbFactory passes both providers to AangifteFactory, which
 * builds the declaration from them. Every id listed here also has an entry in
 * InternalRubriekToAangifteRubriekMapper, which turns it into the code shown on the declaration.
 * For most ids that code begins with the id itself, while 175 maps to 1810. This provider reports
 * no rubriek as calculated.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;

namespace Velrorel.Rpb.Entities.Aangifte
{
    /// <summary>
    /// Holds the declaration's visible amounts, texts, dates and flags; the internal counterpart
    /// holds the supporting data.
    /// </summary>
    public class AangifteRpbRubriekenProvider : AangifteRubriekenProvider
    {
        /// <summary>
        /// The creater is only passed on to the base constructor, so the instance RpbFactory shares
        /// decides how every rubriek below is built.
        /// </summary>
        public AangifteRpbRubriekenProvider(RubriekCreater creater) : base (creater)
        {
        }

        /// <summary>
        /// Returns a new empty list on each call, so none of the rubrieken below is reported as
        /// calculated.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            return new List<int>();
        }

        /// <summary>
        /// Builds a new array on every call, creating each rubriek again through
        /// Creater.CreateRubriek in the order listed; nothing is cached between calls.
        /// </summary>
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // Amounts start at 0.0. Most use NonNegativeMonetary14D2, but 5101 and 5121 use
            // Monetary14D2 instead. Ids 5401 to 5454 form six groups of four (x1 to x4): two
            // non-negative amounts, a string and a date. Those dates start at default(DateTime),
            // which is 1 January 0001, not at a year taken from AJR as in the internal provider.
            // 5510, 5520 and 5531 are flags that start false. The labels shown for these ids come
            // from the mapper's switch, so an id added here needs an entry there to get a label.
            return new[]
                {
                    // 5A regie
                    Creater.CreateRubriek(5000, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5001, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5002, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5003, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5004, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5010, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5020, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5030, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5031, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5032, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5033, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5040, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5041, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5042, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5050, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),

                    // 5Pa regie
                    Creater.CreateRubriek(5101, 0.0, AangifteRestrictions.Monetary14D2),
                    Creater.CreateRubriek(5103, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5110, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5111, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5112, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5121, 0.0, AangifteRestrictions.Monetary14D2),
                    Creater.CreateRubriek(5123, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5130, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    
                    // 5KLM regie
                    Creater.CreateRubriek(5201, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5202, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5203, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),

                    Creater.CreateRubriek(5310, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5320, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5206, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5208, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    
                    Creater.CreateRubriek(5334, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5335, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5336, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5337, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5340, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(175, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    
                    Creater.CreateRubriek(5401, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5402, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5403, string.Empty, AangifteRestrictions.String),
                    Creater.CreateRubriek(5404, default(System.DateTime), AangifteRestrictions.Date),

                    Creater.CreateRubriek(5411, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5412, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5413, string.Empty, AangifteRestrictions.String),
                    Creater.CreateRubriek(5414, default(System.DateTime), AangifteRestrictions.Date),

                    Creater.CreateRubriek(5421, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5422, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5423, string.Empty, AangifteRestrictions.String),
                    Creater.CreateRubriek(5424, default(System.DateTime), AangifteRestrictions.Date),

                    Creater.CreateRubriek(5431, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5432, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5433, string.Empty, AangifteRestrictions.String),
                    Creater.CreateRubriek(5434, default(System.DateTime), AangifteRestrictions.Date),

                    Creater.CreateRubriek(5441, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5442, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5443, string.Empty, AangifteRestrictions.String),
                    Creater.CreateRubriek(5444, default(System.DateTime), AangifteRestrictions.Date),

                    Creater.CreateRubriek(5451, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5452, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5453, string.Empty, AangifteRestrictions.String),
                    Creater.CreateRubriek(5454, default(System.DateTime), AangifteRestrictions.Date),

                    Creater.CreateRubriek(5510, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(5520, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(5531, false, AangifteRestrictions.Boolean),
                };
        }
    }
}
