/*
 * Concept with a start context and an end context; either may be missing if it was passed as null.
 * DoOperation folds first the start values and then the end values of a set of ConceptInstant
 * instances into this concept's own rubrieken.
 */
namespace Velrorel.Core.Domain.Concepts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ConceptInstant : Concept, IContextOperation
    {
        public ConceptInstant(Enum name, int id, IContext startContext, IContext endContext) : base(name, id, ConceptTypes.Instant)
        {
            AddContext(startContext);
            AddContext(endContext);

        }

        public IContext Start {
            get { return Contexts[ContextPeriods.Start]; }
        }

        public IContext End {
            get { return Contexts[ContextPeriods.End]; }
        }
        /// <summary>
        /// Each context is folded separately from default(T), so elements is enumerated twice and
        /// an empty sequence writes default(T) to both contexts. If this concept is itself in
        /// elements, its current values take part in the fold before being overwritten.
        /// </summary>
        public new void DoOperation<T>(IEnumerable<ConceptInstant> elements, Func<T, T, T> operation) where T : IComparable
        {
            var sum = default(T);
            foreach (var element in elements)
            {
                sum = operation(sum, element.Start.GetRubriek<T>().Value);
            }
            Start.GetRubriek<T>().Value = sum;

            sum = default(T);
            foreach (var element in elements)
            {
                sum = operation(sum, element.End.GetRubriek<T>().Value);
            }
            End.GetRubriek<T>().Value = sum;
        }

        /// <summary>
        /// Every element must be a ConceptInstant at runtime, or the cast throws.
        /// </summary>
        void IContextOperation.DoOperation<T>(IEnumerable<IConcept> elements, Func<T, T, T> operation)
        {
            DoOperation(elements.Cast<ConceptInstant>(), operation);
        }
    }
}
