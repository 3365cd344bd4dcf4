/*
 * Factory that hands out IResourceTextProvider instances through a parameterless Create.
 */
namespace Velrorel.Core.Domain.AangifteDocuments
{
    public interface IResourceTextProviderFactory
    {
        IResourceTextProvider Create();
    }
}
