/*
 * Base for concepts that hold one context per ContextPeriods value and re-raise each context's
 * value change as their own OnValueChanged, passing along the context that changed. Derived
 * constructors register their contexts through AddContext, and derived properties read Contexts by
 * period.
 */
using System;
using System.Collections.Generic;

namespace Velrorel.Core.Domain.Concepts
{
    public abstract class Concept : IConcept, IContextOperation
    {
        public Enum Name { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Keyed by each context's PeriodDescription, so a concept holds at most one context per
        /// period.
        /// </summary>
        protected IDictionary<ContextPeriods, IContext> Contexts { get; set; }

        public IConcept AddContext(IContext context)
        {
            if (context == null) return this; // allow adding of null contexts for easier setting of optional contexts by derived concepts
            // A second context for the same period throws, and the one registered first stays in
            // place.
            if (Contexts.ContainsKey(context.PeriodDescription))
                throw new ArgumentException(string.Format("Context {0} already defined", context.PeriodDescription));
            Contexts.Add(context.PeriodDescription, context);
            // The handler captures this context, so the forwarded event names which context
            // changed. It is attached only after the Add has succeeded.
            context.OnValueChanged += (sender , args) => { if (OnValueChanged != null) OnValueChanged(this, new ConceptValueChangedEventArgs(context)); };
            return this;
        }

        public IEnumerable<IContext> GetAllContexts()
        {
            return Contexts.Values;
        }

        public ConceptTypes ConceptType { get; private set; }

        public event EventHandler<ConceptValueChangedEventArgs> OnValueChanged;

        protected Concept(Enum name, int id, ConceptTypes conceptType)
        {
            Name = name;
            Id = id;
            Contexts = new Dictionary<ContextPeriods, IContext>();
            ConceptType = conceptType;
        }

        public bool HasConcexts
        {
            get { return Contexts.Count != 0; }
        }

        public void DoOperation<T>(IEnumerable<IConcept> elements, Func<T, T, T> operation) where T : IComparable
        {
        }
    }
}
