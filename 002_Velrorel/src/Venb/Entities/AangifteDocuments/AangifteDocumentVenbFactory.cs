using Velrorel.Biztax.Domain;

namespace Velrorel.Venb.Entities.AangifteDocuments
{
	/// <summary>
	/// Builds the main return from the AangifteVenbTaxonomie taxonomy (see <see cref="TaxonomieAangifteDocumentFactory"/>).
	/// </summary>
	public class AangifteDocumentVenbFactory : TaxonomieAangifteDocumentFactory
	{
        public AangifteDocumentVenbFactory() : base(typeof(AangifteVenbTaxonomie))
        {
        }
    }
}
