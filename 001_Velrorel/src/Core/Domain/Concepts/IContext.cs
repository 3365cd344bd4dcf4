/*
 * A concept's context: a period kind, an id, the IRubriek that holds its value, typed access
 * through GetRubriek<T>, and a change event.
 */
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;
using System;

namespace Velrorel.Core.Domain.Concepts
{
    public interface IContext
    {
        ContextPeriods PeriodDescription { get; }
        int Id { get; }
        IRubriek Rubriek { get; }
        Rubriek<T> GetRubriek<T>() where T : IComparable;
        
        event EventHandler OnValueChanged;
    }

        /// <summary>
        /// Start is 0, so an unset ContextPeriods value reads as Start.
        /// </summary>
        public enum ContextPeriods
    {
        Start,
        End,
        Duration,
        TaxTreatyMember,
        NoTaxTreatyMember,
        BelgiumMember,
        BelgianBranchMember,
        ForeignBranchMember
    }
}
