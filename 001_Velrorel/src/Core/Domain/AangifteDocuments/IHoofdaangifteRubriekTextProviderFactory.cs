using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Core.Domain.AangifteDocuments
{
    /// <summary>
    /// Creëert een geschikte rubriektextprovider voor de aangifte op basis van het berekeningsprotocol
    /// </summary>
    public interface IHoofdaangifteRubriekTextProviderFactory
    {
        /// <summary>
        /// This has the same signature as IRubriekTextProviderFactory.Create but is a separate
        /// contract.
        /// </summary>
        IAangifteRubriekTextProvider Create();
    }
}
