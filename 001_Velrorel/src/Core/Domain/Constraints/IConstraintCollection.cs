/*
 * Holds constraints in a dictionary keyed by string id, counts violations, and raises change and
 * update events, using nested types from ConstraintCollection.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Constraints
{
    /// <summary>
    /// Een collectie van constraints
    /// </summary>
    public interface IConstraintCollection
    {
        /// <summary>
        /// Exposes the concrete Dictionary rather than a read-only view, so a caller holding it can
        /// change entries directly.
        /// </summary>
        Dictionary<string, ConstraintCollection.ConstraintEventArgs> Constraints
        {
            get;
        }

        int ViolationsCount
        { get; }

        event EventHandler<ConstraintCollection.ConstraintEventArgs> ConstraintChanged;

        event EventHandler<ConstraintCollection.ConstraintEventArgs> ConstraintUpdated;

        void AddConstraint(string id, ConstraintCollection.Predicate predicate, object context);

        void VerifyConstraints();

        void VerifyConstraint(string id);
    }
}
