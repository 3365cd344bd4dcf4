/*
 * Pairs an assertion name with the rubriek ids it is hooked to, as built by the hook provider's
 * HookConstraint calls.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public class AssertionHookData
    {
        public string AssertionName { get; set; }

        public IEnumerable<int> Rubrieken { get; set; }

        public AssertionHookData(string assertionName, IEnumerable<int> rubrieken)
        {
            AssertionName = assertionName;
            Rubrieken = rubrieken;
        }
    }
}
