/*
 * Adds a constraint message provider and a constraint collection to an aangifte with concepts.
 */
using Velrorel.Core.Domain.Constraints;

namespace Velrorel.Core.Domain.Concepts
{
    public interface IAangifteWithConceptsAndConstraints : IAangifteWithConcepts
    {
        IConstraintMessageProvider ConstraintMessageProvider { get; set; }
        IConstraintCollection ConstraintsCollection { get; set; }
    }
}
