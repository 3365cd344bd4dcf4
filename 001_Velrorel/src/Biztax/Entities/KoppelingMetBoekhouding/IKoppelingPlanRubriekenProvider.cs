/*
 * Supplies a collection of integer rubriek ids for a koppeling plan.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public interface IKoppelingPlanRubriekenProvider
    {
        ICollection<int> Get();
    }
}
