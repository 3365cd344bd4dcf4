/*
 * Concept with a single duration context. DoOperation folds the duration values of a set of
 * ConceptDuration instances with the given operation, starting from default(T), and stores the
 * result in this concept's own duration rubriek.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.Core.Domain.Concepts
{
    public class ConceptDuration : Concept, IContextOperation
    {
        public ConceptDuration(Enum name, int id, IContext durationContext) : base(name, id, ConceptTypes.Duration)
        {
            AddContext(durationContext);
        }

        public IContext Duration
        {
            get { return Contexts[ContextPeriods.Duration]; }
        }

        /// <summary>
        /// Calls made through IContextOperation land on the explicit re-implementation below rather
        /// than on the base method, because this class re-declares the interface.
        /// </summary>
        public new void DoOperation<T>(IEnumerable<ConceptDuration> elements, Func<T, T, T> operation) where T : IComparable
        {
            var sum = default(T);
            foreach (var element in elements)
            {
                sum = operation(sum, element.Duration.GetRubriek<T>().Value);
            }
            Duration.GetRubriek<T>().Value = sum;
        }

        /// <summary>
        /// Every element must be a ConceptDuration at runtime, or the cast throws.
        /// </summary>
        void IContextOperation.DoOperation<T>(IEnumerable<IConcept> elements, Func<T, T, T> operation)
        {
            DoOperation(elements.Cast<ConceptDuration>(), operation);
        }
    }
}
