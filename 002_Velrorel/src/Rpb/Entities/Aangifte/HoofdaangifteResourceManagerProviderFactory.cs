/*
 * Supplies the resource manager for the main declaration texts; Create ignores the protocol and
 * returns Aangifte2765ATxt_g.ResourceManager for every Berekeningsprotocol value.
 */
using System.Resources;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Rpb.Entities.Aangifte
{
    public class HoofdaangifteResourceManagerProviderFactory : IHoofdaangifteResourceManagerProviderFactory
    {
        public ResourceManager Create(Berekeningsprotocol protocol)
        {
            return Aangifte2765ATxt_g.ResourceManager;
        }
    }
}
