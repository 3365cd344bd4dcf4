/*
 * Tracks named rule checks and reports when their outcome flips. Each constraint is a
 * parameterless predicate in which true means satisfied, and it starts out assumed satisfied. Each
 * verification re-runs the predicate; on a change it updates ViolationsCount and raises
 * ConstraintChanged, otherwise it raises ConstraintUpdated. ViolationsCount thus equals the number
 * of constraints whose last verified result was false.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Constraints
{
    public class ConstraintCollection : IConstraintCollection
    {
        public Dictionary<string, ConstraintEventArgs> Constraints { get; private set; }

        public delegate bool Predicate();

        public class ConstraintEventArgs : EventArgs
        {
            public bool State { get; set; }

            public Predicate Predicate { get; set; }

            public string Id { get; set; }

            public object Context { get; set; }
        }

        public int ViolationsCount { get; private set; }

        public ConstraintCollection()
        {
            Constraints = new Dictionary<string, ConstraintEventArgs>();
        }

        public void AddConstraint(string id, Predicate predicate, object context)
        {
            // A null id or context throws ArgumentNullException, a blank id throws
            // ArgumentException, and a duplicate id throws ArgumentException from Dictionary.Add.
            if (id == null) throw new ArgumentNullException("id");
            if (context == null) throw new ArgumentNullException("context");
            if (string.IsNullOrEmpty(id.Trim())) throw new ArgumentException("id");

            // State starts true, so a newly added constraint does not count as a violation until
            // it is verified false.
            Constraints.Add(id, new ConstraintEventArgs
                                    {
                                        Id=id,
                                        Predicate = predicate,
                                        State = true,
                                        Context = context
                                    });
        }

        public void VerifyConstraints()
        {
            // Handlers must not add constraints during this loop, since changing the dictionary
            // while enumerating it throws InvalidOperationException.
            foreach (var constraint in Constraints)
                VerifyConstraint(constraint.Key, constraint.Value);
        }

        public void VerifyConstraint(string id)
        {
            // An unknown id throws KeyNotFoundException.
            VerifyConstraint(id, Constraints[id]);
        }

        private void VerifyConstraint(string id, ConstraintEventArgs constraintArgs)
        {
            var newState = constraintArgs.Predicate();

            // The value changed...
            if (constraintArgs.State != newState)
            {
                // Example: a change from true to false adds one violation, and a change from false
                // to true removes one.
                ViolationsCount += newState ? -1 : +1;
                // The event is raised before State is stored, so a handler reading
                // Constraints[id].State still sees the previous value.
                OnConstraintChanged(constraintArgs.Predicate, newState, id, constraintArgs.Context);
                constraintArgs.State = newState;
            }
            else
            {
                OnConstraintUpdated(constraintArgs.Predicate, newState, id, constraintArgs.Context);
            }
        }

        public event EventHandler<ConstraintEventArgs> ConstraintChanged;

        protected virtual void OnConstraintChanged(Predicate predicate, bool state, string id, object context)
        {
            var handler = ConstraintChanged;

            // Handlers get a new args object, so changing it does not touch the stored constraint.
            if (handler != null) handler(this, new ConstraintEventArgs
                                                   {
                                                       State = state,
                                                       Predicate = predicate,
                                                       Id = id,
                                                       Context = context
                                                   });
        }

        public event EventHandler<ConstraintEventArgs> ConstraintUpdated;

        protected virtual void OnConstraintUpdated(Predicate predicate, bool state, string id, object context)
        {
            var handler = ConstraintUpdated;

            if (handler != null) handler(this, new ConstraintEventArgs
                                                   {
                                                       State = state,
                                                       Predicate = predicate,
                                                       Id = id,
                                                       Context = context
                                                   });
        }

        /// <summary>
        /// Passes the caller's args object to handlers unchanged.
        /// </summary>
        protected virtual void OnConstraintUpdated(ConstraintEventArgs e)
        {
            var handler = ConstraintUpdated;
            if (handler != null) handler(this, e);
        }
    }
}
