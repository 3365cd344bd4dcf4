/*
 * Supplies the ResourceManager for hoofdaangifte texts: Create returns the Aangifte2752A1Txt_g
 * resources for every Berekeningsprotocol, the same set that BniVenFactory's rubriek text provider
 * wraps.
 */
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using System.Resources;

namespace Velrorel.BniVen.Entities.Aangifte
{
    public class HoofdaangifteResourceManagerProviderFactory : IHoofdaangifteResourceManagerProviderFactory
    {
        public ResourceManager Create(Berekeningsprotocol protocol)
        {
            return Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte2752A1Txt_g.ResourceManager;
        }
    }
}
