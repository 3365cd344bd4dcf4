using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Biztax.Domain.AangifteDocumentFactories
{
    /// <summary>
    /// The protocol is the only input, and the result carries constraints as well as the aangifte.
    /// </summary>
    public interface IHoofdaangifteFactory
    {
        /// <summary>
        /// Create a new <see cref="IAangifte" />
        /// </summary>
        IAangifteMetConstraints Create(Berekeningsprotocol protocol);
    }
}
