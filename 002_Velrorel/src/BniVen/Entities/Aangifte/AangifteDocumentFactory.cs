using Velrorel.Biztax.Domain;

namespace Velrorel.BniVen.Entities.Aangifte
{
	/// <summary>
	/// Builds the main return from the AangifteBniVenTaxonomie taxonomy (see <see cref="TaxonomieAangifteDocumentFactory"/>).
	/// </summary>
	public class AangifteDocumentFactory : TaxonomieAangifteDocumentFactory
	{
        public AangifteDocumentFactory() : base(typeof(AangifteBniVenTaxonomie))
        {
        }
    }
}
