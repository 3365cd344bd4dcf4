/*
 * Returns texts by resource id from a ResourceManager that is set through SetResourceManager.
 */
using System.Resources;

namespace Velrorel.Core.Domain.AangifteDocuments
{
    public interface IResourceTextProvider
    {
        string Get(string resourceId);
        void SetResourceManager(ResourceManager resourceManager);
    }
}
