using Velrorel.Core.Domain.AangifteDocuments;

namespace Velrorel.Biztax.Domain
{
    /// <summary>
    /// Each call gives a separate document for the main return.
    /// </summary>
    public interface IHoofdaangifteDocumentFactory
    {
        /// <summary>
        /// Create a new <see cref="IAangifteDocument"/>
        /// </summary>
        IAangifteDocument Create();
    }
}
