using System.Resources;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;

namespace Velrorel.Biztax.Services
{
    /// <summary>
    /// Cross-reference via the .NET assembly framework to the other... Cfr Toolbox-info for persentation layer aparicion
    /// </summary>
    public class BiztaxAssertionsResourceManagerProviderService : IBiztaxAssertionsResourceManagerProviderService
    {
        /// <summary>
        /// BiztaxGlobalConstraints uses this manager to look up assertion messages.
        /// </summary>
        public ResourceManager Create()
        {
            return BiztaxAssertions.ResourceManager;
        }
    }
}
