/*
 * Declares the rubrieken of declaration 2752A2 for the rubriek framework: sixteen fields built
 * through the inherited RubriekCreater, none of them marked as calculated.
 */
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using System.Collections.Generic;

namespace Velrorel.Biztax.Aangiftes.Providers.Rubrieken
{
    public class Aangifte2752A2RubriekenProvider : AangifteRubriekenProvider
    {
        public Aangifte2752A2RubriekenProvider(RubriekCreater creater) : base(creater) { }

        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            // A new empty list is returned on every call, so no rubriek of this declaration counts
            // as calculated.
            return new List<int>();
        }

        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // A new array is built on each call. Fifteen fields start at 0.0 and one, 5535, starts
            // at false. Only 5101 and 5121 use Monetary14D2 and may go negative, while the other
            // amounts carry the NonNegativeMonetary14D2 restriction.
            return new IRubriek[]
            {
                    Creater.CreateRubriek(5310, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5320, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5206, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5330, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5533, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5535, false, AangifteRestrictions.Boolean),
                    Creater.CreateRubriek(5101, 0.0, AangifteRestrictions.Monetary14D2),
                    Creater.CreateRubriek(5103, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5110, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5111, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5112, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(2113, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5121, 0.0, AangifteRestrictions.Monetary14D2),
                    Creater.CreateRubriek(5123, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(5130, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    Creater.CreateRubriek(2131, 0.0, AangifteRestrictions.NonNegativeMonetary14D2),
                    };
        }
    }
}
