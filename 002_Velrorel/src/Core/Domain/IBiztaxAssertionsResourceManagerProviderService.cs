using System.Resources;

namespace Velrorel.Core.Domain
{
    /// <summary>
    /// Levert de ResourceManager met de teksten van de Biztax assertions (constraint messages).
    /// </summary>
    public interface IBiztaxAssertionsResourceManagerProviderService : IFactory<ResourceManager>
    {
    }
}
