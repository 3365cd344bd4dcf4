/*
 * Concept with three contexts, for tax-treaty, no-tax-treaty and Belgium members; any of them may
 * be absent if passed as null. DoOperation folds each of the three context values across a set of
 * these concepts into this concept, one context at a time.
 */
namespace Velrorel.Core.Domain.Concepts
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ConceptTaxTreatyBelgium : Concept, IContextOperation
    {
        #region PROPERTIES
        
        public IContext TaxTreatyMember
        {
            // Throws KeyNotFoundException when the concept was built without a tax-treaty context.
            get { return Contexts[ContextPeriods.TaxTreatyMember]; }
        }

        public IContext NoTaxTreatyMember
        {
            get { return Contexts[ContextPeriods.NoTaxTreatyMember]; }
        }

        public IContext BelgiumMember
        {
            get { return Contexts[ContextPeriods.BelgiumMember]; }
        }

        #endregion

        #region CONSTRUCTOR

        public ConceptTaxTreatyBelgium(Enum name, int id, IContext taxTreatyContext, IContext noTaxTreatyContext, IContext belgiumContext) : base(name, id, ConceptTypes.TaxTreatyBelgium)
        {
            AddContext(taxTreatyContext);
            AddContext(noTaxTreatyContext);
            AddContext(belgiumContext);
        }

        #endregion

        /// <summary>
        /// Runs three independent folds, each starting from default(T) and enumerating elements
        /// again. For example, with addition over TaxTreatyMember values 10 and 5, this concept's
        /// TaxTreatyMember becomes 15. Every element, and this concept too, must have all three
        /// contexts, and each rubriek must be a Rubriek&lt;T&gt;; otherwise the lookup or the cast
        /// throws.
        /// </summary>
        public new void DoOperation<T>(IEnumerable<ConceptTaxTreatyBelgium> elements, Func<T, T, T> operation) where T : IComparable
        {
            var sum = default(T);
            foreach (var element in elements)
            {
                sum = operation(sum, element.TaxTreatyMember.GetRubriek<T>().Value);
            }
            TaxTreatyMember.GetRubriek<T>().Value = sum;

            sum = default(T);
            foreach (var element in elements)
            {
                sum = operation(sum, element.NoTaxTreatyMember.GetRubriek<T>().Value);
            }
            NoTaxTreatyMember.GetRubriek<T>().Value = sum;

            sum = default(T);
            foreach (var element in elements)
            {
                sum = operation(sum, element.BelgiumMember.GetRubriek<T>().Value);
            }
            BelgiumMember.GetRubriek<T>().Value = sum;
        }
        /// <summary>
        /// Every element must be a ConceptTaxTreatyBelgium at runtime, or the cast throws.
        /// </summary>
        void IContextOperation.DoOperation<T>(IEnumerable<IConcept> elements, Func<T, T, T> operation)
        {
            DoOperation(elements.Cast<ConceptTaxTreatyBelgium>(), operation);
        }
    }
}
