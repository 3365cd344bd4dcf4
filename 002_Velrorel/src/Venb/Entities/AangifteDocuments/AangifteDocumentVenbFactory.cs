using Velrorel.Biztax.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Venb.Entities.AangifteDocuments
{
	/// <summary>
	/// Builds the main return from the AangifteVenbTaxonomie taxonomy (see <see cref="TaxonomieAangifteDocumentFactory"/>).
	/// </summary>
	public class AangifteDocumentVenbFactory : TaxonomieAangifteDocumentFactory
	{
        public AangifteDocumentVenbFactory() : base(typeof(AangifteVenbTaxonomie), Aangifte2751ATxt_g.ResourceManager)
        {
        }
    }
}
