/*
 * Base class that keeps named constraints in a dictionary and counts how many currently fail. Each
 * constraint is a parameterless predicate in which true means satisfied, and it is stored with
 * State true. Verifying re-runs the predicate; when the outcome flips it adjusts ViolationsCount
 * by one and raises ConstraintChanged, otherwise it raises ConstraintUpdated. Its nested
 * event-args type compares by value, and its nested link type marks spans in message text.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Constraints
{
    public abstract class GlobalConstraints
    {
        public Dictionary<string, ConstraintEventArgs> Constraints { get; private set; }

        public delegate bool Predicate();

        public class ConstraintEventArgs : EventArgs
        {
            protected bool Equals(ConstraintEventArgs other)
            {
                // Value equality across all four properties; Predicate compares as a delegate,
                // that is, by target and method.
                return State.Equals(other.State) && Equals(Predicate, other.Predicate) && string.Equals(Id, other.Id) && Equals(Context, other.Context);
            }

            /// <summary>
            /// Every hashed property is settable, so changing one alters the hash; don't mutate an
            /// instance while it sits in a hash-based collection.
            /// </summary>
            public override int GetHashCode()
            {
                // unchecked lets the multiply-by-397 mixing wrap on overflow instead of throwing
                // in a checked build.
                unchecked
                {
                    var hashCode = State.GetHashCode();
                    hashCode = (hashCode*397) ^ (Predicate != null ? Predicate.GetHashCode() : 0);
                    hashCode = (hashCode*397) ^ (Id != null ? Id.GetHashCode() : 0);
                    hashCode = (hashCode*397) ^ (Context != null ? Context.GetHashCode() : 0);
                    return hashCode;
                }
            }

            public bool State { get; set; }

            public Predicate Predicate { get; set; }

            public string Id { get; set; }

            public object Context { get; set; }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                // Requires the exact runtime type, so a subclass instance never equals a base
                // instance.
                if (obj.GetType() != this.GetType()) return false;
                return Equals((ConstraintEventArgs) obj);
            }
        }
        /// <summary>
        /// Start and Length mark a span in message text, and Data holds the placeholder key.
        /// </summary>
        public class ConstraintLink
        {
            public int Start { get; set; }

            public int Length { get; set; }

            public string Data { get; set; }

            public ConstraintLink(int start, int length, string data)
            {
                Start = start;
                Length = length;
                Data = data;
            }
        }

        public int ViolationsCount { get; private set; }

        protected GlobalConstraints()
        {
            Constraints = new Dictionary<string, ConstraintEventArgs>();
        }

        public void AddConstraint(string id, Predicate predicate, object context)
        {
            // There are no argument checks here: a null id makes Dictionary.Add throw
            // ArgumentNullException, and a duplicate id throws ArgumentException. State true means
            // the constraint is not counted as a violation until it is verified false.
            Constraints.Add(id, new ConstraintEventArgs
                                    {
                                        Id = id,
                                        Predicate = predicate,
                                        State = true,
                                        Context = context
                                    });
        }

        public void VerifyConstraints()
        {
            // Handlers must not add constraints while this loop runs, since changing the
            // dictionary during enumeration throws InvalidOperationException.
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
                // Example: two constraints turning false give ViolationsCount 2, and one of them
                // returning to true brings it to 1.
                ViolationsCount += newState ? -1 : +1;
                // The event is raised before State is stored, so a handler reading the stored
                // entry still sees the old state.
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

            // Handlers receive a fresh args object, not the stored one.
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
        /// Forwards the caller's args object to handlers as is.
        /// </summary>
        protected virtual void OnConstraintUpdated(ConstraintEventArgs e)
        {
            var handler = ConstraintUpdated;
            if (handler != null) handler(this, e);
        }
    }
}
