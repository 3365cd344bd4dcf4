using Velrorel.Biztax.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.BniVen.Entities.Aangifte
{
	/// <summary>
	/// Builds the main return from the AangifteBniVenTaxonomie taxonomy (see <see cref="TaxonomieAangifteDocumentFactory"/>).
	/// </summary>
	public class AangifteDocumentFactory : TaxonomieAangifteDocumentFactory
	{
        public AangifteDocumentFactory() : base(typeof(AangifteBniVenTaxonomie), Aangifte2752A1Txt_g.ResourceManager)
        {
        }
    }
}
