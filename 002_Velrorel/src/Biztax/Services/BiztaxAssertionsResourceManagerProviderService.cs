/*
 * Supplies the BiztaxAssertions translations ResourceManager, serving both as the assertions
 * provider and as a ResourceManager factory.
 */
using System.Resources;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Services
{
    public class BiztaxAssertionsResourceManagerProviderService : IBiztaxAssertionsResourceManagerProviderService, IFactory<ResourceManager>
    {
        public ResourceManager Create()
        {
            return BiztaxAssertions.ResourceManager;
        }
    }
}
