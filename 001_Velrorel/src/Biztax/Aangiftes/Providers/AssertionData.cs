/*
 * Holds one named assertion: the predicate to check and the rubriek ids it concerns. The params
 * array passed in is stored as the same array, not copied.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Constraints;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public class AssertionData
    {
        public string Name { get; set; }

        public GlobalConstraints.Predicate Predicate { get; set; }

        public IEnumerable<int> Rubrieken { get; set; }

        public AssertionData(string name, GlobalConstraints.Predicate predicate, params int[] rubrieken)
        {
            Name = name;
            Predicate = predicate;
            Rubrieken = rubrieken;
        }
    }
}
