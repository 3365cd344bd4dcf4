/*
 * Concept with a Belgian-branch context and a foreign-branch context, taken from the two contexts
 * given to the constructor. DoOperation folds a set of these concepts into this one, one context
 * at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.Core.Domain.Concepts
{
    public class ConceptBelgiumForeignBranch : Concept, IContextOperation
    {
        #region PROPERTIES
        
        public IContext BelgianBranchMember
        {
            // Throws KeyNotFoundException when the concept was built with a null Belgian-branch
            // context, because AddContext skips nulls.
            get { return Contexts[ContextPeriods.BelgianBranchMember];}
        }

        public IContext ForeignBranchMember
        {
            get { return Contexts[ContextPeriods.ForeignBranchMember]; }
        }

        #endregion

        #region CONSTRUCTORS
 
        public ConceptBelgiumForeignBranch(Enum name, int id, IContext belgianBranchContext, IContext foreignBranchContext) : base(name, id , ConceptTypes.BelgianForeignBranch)
        {
            AddContext(belgianBranchContext);
            AddContext(foreignBranchContext);
        }
 
        #endregion


        /// <summary>
        /// Each fold starts from default(T) and writes its result into this concept's own rubriek.
        /// For example, with (a, b) =&gt; a + b over Belgian values 3 and 4, this concept's Belgian
        /// value becomes 7, and an empty sequence writes default(T). elements is enumerated twice,
        /// once per context, and calls made through IContextOperation reach the explicit
        /// re-implementation below.
        /// </summary>
        public new void DoOperation<T>(IEnumerable<ConceptBelgiumForeignBranch> elements, Func<T, T, T> operation) where T : IComparable
        {
            var sum = default(T);
            foreach (var element in elements)
            {
                sum = operation(sum, element.BelgianBranchMember.GetRubriek<T>().Value);
            }
            BelgianBranchMember.GetRubriek<T>().Value = sum;

            sum = default(T);
            foreach (var element in elements)
            {
                sum = operation(sum, element.ForeignBranchMember.GetRubriek<T>().Value);
            }
            ForeignBranchMember.GetRubriek<T>().Value = sum;
        }

        /// <summary>
        /// Every element must be a ConceptBelgiumForeignBranch at runtime; any other element
        /// throws InvalidCastException.
        /// </summary>
        void IContextOperation.DoOperation<T>(IEnumerable<IConcept> elements, Func<T, T, T> operation)
        {
            DoOperation(elements.Cast<ConceptBelgiumForeignBranch>(), operation);
        }
    }
}
