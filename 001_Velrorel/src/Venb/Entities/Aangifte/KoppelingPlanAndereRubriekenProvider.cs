/*
 * Returns a fixed set of internal rubriek ids for linking to the accounting plan, built as a
 * literal array with no input or shared state.
 */
using System.Collections.Generic;

using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Venb.Entities.Aangifte
{
    public class KoppelingPlanAndereRubriekenProvider : IKoppelingPlanRubriekenProvider
    {
        public ICollection<int> Get()
        {
            // A new array is built on every call. Because an array is fixed-size, Add or Remove
            // through the returned ICollection throws NotSupportedException. Ids are listed in no
            // numeric order, so don't rely on sorting.
            return new[] {
                50, // Waardeverminderingen op handelsgoederen
                90,
                187,
                188,
                190,
                192,
                194,
                195,
                401,
                403,
                405,
                407,
                409,
                411,
                391,
                413,
                417,
                419,
                421,
                425,
                320,
                100320,
                319,
                321,
                327,
                322,
                323,
                324,
                1001127,
                328,
                325,
                170,
                171,
                172,
                173,
            };
        }
    }
}
