/*
 * Adds a constraint collection and a constraint message provider to the concept-based aangifte,
 * requiring both at construction and exposing them as settable properties.
 */
using System;
using Velrorel.Core.Domain.Concepts;
using Velrorel.Core.Domain.Constraints;

namespace Velrorel.Core.Domain.Aangiftes
{
    public class AangifteWithConceptsAndConstraints : AangifteWithConcepts, IAangifteWithConceptsAndConstraints
    {
        public AangifteWithConceptsAndConstraints(IConceptCollection concepts, IConstraintCollection constraintsCollection, IConstraintMessageProvider constraintMessageProvider) : base(concepts)
        {
            // The base constructor runs before these checks, so a null concepts argument is
            // reported before a null constraint collection or message provider.
            if (constraintsCollection == null) throw new ArgumentNullException("constraintsCollection");
            if (constraintMessageProvider == null) throw new ArgumentNullException("constraintMessageProvider");
            ConstraintsCollection = constraintsCollection;
            ConstraintMessageProvider = constraintMessageProvider;
        }

        public IConstraintMessageProvider ConstraintMessageProvider { get; set; }

        public IConstraintCollection ConstraintsCollection { get; set; }
    }
}
