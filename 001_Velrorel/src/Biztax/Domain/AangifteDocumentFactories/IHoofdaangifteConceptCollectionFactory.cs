using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Biztax.Domain.AangifteDocumentFactories
{
    /// <summary>
    /// Each call gives a separate concept collection for the main return.
    /// </summary>
    public interface IHoofdaangifteConceptCollectionFactory
    {
        /// <summary>
        /// Create a new <see cref="IConceptCollection"/>
        /// </summary>
        IConceptCollection Create();
    }
}
