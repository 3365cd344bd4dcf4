using System.Resources;

namespace Velrorel.Core.Domain.AangifteDocuments
{
    /// <summary>
    /// een factory om per berekeningsprotocol de juiste ressourcemanager te krijgen.
    /// </summary>
    public interface IHoofdaangifteResourceManagerProviderFactory
    {
        /// <summary>
        /// The result is a plain ResourceManager, so it can be passed to the SetResourceManager
        /// methods of the text providers.
        /// </summary>
        ResourceManager Create(Berekeningsprotocol protocol);
    }
}
