/*
 * Ties one rubriek to a period and an id, and re-raises the rubriek's value changes as its own
 * OnValueChanged, with itself as sender.
 */
namespace Velrorel.Core.Domain.Concepts
{
    using Dossier;
    using Rubrieken;
    using System;

    public class Context : IContext
    {
        #region CONSTRUCTOR

        public Context(ContextPeriods periodDescription, int id, IRubriek rubriek)
        {
            if (rubriek == null) throw new ArgumentNullException("rubriek");
            // Ids must be positive, so zero and the -1 marker used by ConceptCreater both throw
            // here.
            if (id <= 0) throw new ArgumentException("id <= 0");

            PeriodDescription = periodDescription;
            Id = id;
            Rubriek = rubriek;
            Rubriek.OnValueChanged += (sender, args) => { if (OnValueChanged != null) OnValueChanged(this, new EventArgs()); };
        }

        #endregion

        public ContextPeriods PeriodDescription { get; set; }
        public int Id { get; set; }

        public IRubriek Rubriek { get; set; }

        /// <summary>
        /// Throws InvalidCastException when the stored rubriek is not a Rubriek&lt;T&gt; for this
        /// exact T.
        /// </summary>
        public Rubriek<T> GetRubriek<T>() where T : IComparable
        {
            return (Rubriek<T>)Rubriek;
        }

        public event EventHandler OnValueChanged;
    }
}
