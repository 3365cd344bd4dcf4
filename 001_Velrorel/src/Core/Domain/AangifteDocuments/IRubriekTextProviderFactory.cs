/*
 * Parameterless factory for IAangifteRubriekTextProvider, the contract that returns rubriek texts.
 */
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Core.Domain.AangifteDocuments
{
    public interface IRubriekTextProviderFactory
    {
        IAangifteRubriekTextProvider Create();
    }
}
