/*
 * Supplies the resource manager used for the main return's translated texts; the protocol passed
 * in has no effect on which one is returned.
 */
using System.Resources;

using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Venb.Entities.Aangifte
{
    using Velrorel.Core.Domain.AangifteDocuments;
    using Velrorel.Core.Domain;

    public class HoofdaangifteResourceManagerProviderFactory : IHoofdaangifteResourceManagerProviderFactory
    {
        public ResourceManager Create(Berekeningsprotocol protocol)
        {
            // The protocol argument is never read, so every call yields the same resource manager
            // regardless of calculation protocol.
            return Aangifte2751ATxt_g.ResourceManager;
        }
    }
}
