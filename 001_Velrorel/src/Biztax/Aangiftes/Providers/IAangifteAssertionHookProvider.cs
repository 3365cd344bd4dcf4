using System.Collections.Generic;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    /// <summary>
    /// Implemented per aangifte to supply the assertion hooks that belong to it.
    /// </summary>
    public interface IAangifteAssertionHookProvider
    {
        /// <summary>
        /// Lijst van bijhorende assertion hooks
        /// </summary>
        IEnumerable<AssertionHookData> GetAssertionHooks();
    }
}
