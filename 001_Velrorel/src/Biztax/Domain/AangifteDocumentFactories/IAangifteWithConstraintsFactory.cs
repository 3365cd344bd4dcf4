/*
 * Creates a new aangifte carrying its concepts and constraints, without arguments.
 */
using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Biztax.Domain.AangifteDocumentFactories
{
    public interface IAangifteWithConstraintsFactory
    {
        IAangifteWithConceptsAndConstraints Create();
    }
}
