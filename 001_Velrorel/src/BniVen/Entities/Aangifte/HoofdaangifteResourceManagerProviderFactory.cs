/*
 * Returns Aangifte2752A1Txt_g.ResourceManager whatever protocol is passed, the same resources the
 * BniVen factory's rubriek text provider reads.
 */
namespace Velrorel.BniVen.Entities.Aangifte
{
	using System.Resources;
	using Core.Domain;
	using Core.Domain.AangifteDocuments;
	using Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
    public class HoofdaangifteResourceManagerProviderFactory : IHoofdaangifteResourceManagerProviderFactory
    {
        public ResourceManager Create(Berekeningsprotocol protocol)
        {
            return Aangifte2752A1Txt_g.ResourceManager;
        }
    }
}
