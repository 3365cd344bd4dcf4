/*
 * Collects assertion hooks, each an assertion name paired with rubriek ids, into a list that
 * subclasses fill from Hook. GetAssertionHooks empties the list, runs Hook, then returns that same
 * list object, so each call rebuilds it and a result kept from an earlier call changes too.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public abstract class AangifteAangifteAssertionHookProviderBase : IAangifteAssertionHookProvider
    {
        public bool IsBiztaxEnabled { get; set; }

        protected IList<AssertionHookData> AssertionHooks;

        protected AangifteAangifteAssertionHookProviderBase(bool isBiztaxEnabled)
        {
            IsBiztaxEnabled = isBiztaxEnabled;
            AssertionHooks = new List<AssertionHookData>();
        }

        protected abstract void Hook();

        protected void HookConstraint(string assertionName, IEnumerable<int> rubriekIds)
        {
            AssertionHooks.Add(new AssertionHookData(assertionName, rubriekIds));
        }

        protected void HookConstraint(string assertionName, params int[] rubriekIds)
        {
            // The cast makes this call bind to the IEnumerable overload; passing the int[] as it
            // stands would pick this params overload again and recurse without end.
            HookConstraint(assertionName, (IEnumerable<int>)rubriekIds);
        }

        public IEnumerable<AssertionHookData> GetAssertionHooks()
        {
            AssertionHooks.Clear();
            Hook();
            return AssertionHooks;
        }
    }
}
