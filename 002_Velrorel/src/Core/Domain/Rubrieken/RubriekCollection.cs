using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Velrorel.Core.Dossier;

namespace Velrorel.Core.Domain.Rubrieken
{
    /// <summary>
    /// De rubrieken van een aangifte, bijlage of tabelrij per id. Een waardewijziging van een
    /// toegevoegde rubriek wordt gemeld als PropertyChanged met het rubrieknummer als naam.
    /// </summary>
    public class RubriekCollection : Dictionary<int, IRubriek>, IRubriekCollection
    {
        /// <summary>
        /// When false, handlers registered as event-based calculation are skipped (bulk loading).
        /// Switching it back on does not rerun them; RedoAllCalculations does.
        /// </summary>
        public bool ExecuteEventBaseCalculations { get; set; }

        /// <summary>
        /// Error of the collection as a whole, e.g. the error of a table row.
        /// </summary>
        public string CollectionError { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public RubriekCollection()
        {
            ExecuteEventBaseCalculations = true;
        }

        /// <summary>
        /// Adds the rubriek under its own id and passes its value changes on as PropertyChanged.
        /// </summary>
        public void Add(IRubriek rubriek)
        {
            Add(rubriek.Id, rubriek);
        }

        /// <summary>
        /// A rubriek added under an id that is already there replaces the earlier one: the
        /// internal rubrieken of an aangifte are added after the public ones and win.
        /// </summary>
        public new void Add(int id, IRubriek rubriek)
        {
            this[id] = rubriek;
            rubriek.OnValueChanged += (sender, args) => NotifyOfPropertyChange(id.ToString());
        }

        /// <summary>
        /// Creates and adds a rubriek with its default value and restriction. inputEnabled false
        /// makes a field that only calculations fill in. autoInit, canBeEmpty and
        /// updatedByCalculation are the names later annexes give to that same switch: any of them
        /// false switches input off as well.
        /// </summary>
        public Rubriek<T> Add<T>(int id, T defaultValue, IRestriction<T> valueRestriction = null, bool inputEnabled = true,
                                 bool autoInit = true, bool canBeEmpty = true, bool updatedByCalculation = true)
            where T : IComparable
        {
            var rubriek = new Rubriek<T>(id, defaultValue, valueRestriction)
            {
                InputEnabled = inputEnabled && autoInit && canBeEmpty && updatedByCalculation
            };
            Add(id, rubriek);
            return rubriek;
        }

        public bool Has(int id)
        {
            return ContainsKey(id);
        }

        public IRubriek GetRubriek(int id)
        {
            return this[id];
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown id and InvalidCastException when the rubriek
        /// holds another value type.
        /// </summary>
        public Rubriek<T> GetRubriek<T>(int id) where T : IComparable
        {
            return (Rubriek<T>) this[id];
        }

        public bool TryGetRubriek(int id, out IRubriek rubriek)
        {
            return TryGetValue(id, out rubriek);
        }

        /// <summary>
        /// Numeric value of a double or int rubriek.
        /// </summary>
        public double Get(int id)
        {
            var rubriek = this[id];
            var intRubriek = rubriek as Rubriek<int>;
            if (intRubriek != null) return intRubriek.Value;
            return ((Rubriek<double>) rubriek).Value;
        }

        public int GetInt(int id)
        {
            return GetRubriek<int>(id).Value;
        }

        public bool GetBool(int id)
        {
            return GetRubriek<bool>(id).Value;
        }

        public DateTime GetDate(int id)
        {
            return GetRubriek<DateTime>(id).Value;
        }

        public string GetString(int id)
        {
            return GetRubriek<string>(id).Value;
        }

        public void Set<T>(int id, T value) where T : IComparable
        {
            GetRubriek<T>(id).Value = value;
        }

        /// <summary>
        /// Runs the handler whenever one of the given rubrieken changes; without ids, on a change
        /// of any rubriek in the collection. A handler registered as event-based calculation is
        /// skipped while ExecuteEventBaseCalculations is off. The unhooker keeps the handlers so
        /// they can be removed again.
        /// </summary>
        public void RegisterEventHandler(RubriekUnhooker unhooker, bool isEventBaseCalculation, EventHandler handler, params int[] rubriekIds)
        {
            EventHandler hook = handler;
            if (isEventBaseCalculation)
            {
                hook = (sender, args) =>
                {
                    if (ExecuteEventBaseCalculations) handler(sender, args);
                };
            }

            var ids = rubriekIds == null || rubriekIds.Length == 0 ? Keys.ToArray() : rubriekIds;
            foreach (var id in ids)
                unhooker.Hook(this[id], hook);
        }

        /// <summary>
        /// First error of a rubriek, in id insertion order; else the CollectionError.
        /// </summary>
        public string GetError()
        {
            foreach (var rubriek in Values)
                if (!string.IsNullOrEmpty(rubriek.Error))
                    return rubriek.Error;

            return CollectionError;
        }

        /// <summary>
        /// True when no rubriek is filled in.
        /// </summary>
        public bool IsDefault()
        {
            return Values.All(r => !r.IsIngevuld());
        }

        public void ResetRubriekValues()
        {
            foreach (var rubriek in Values)
                rubriek.Reset();
        }

        /// <summary>
        /// Raises a change on every rubriek, so the registered calculations run again.
        /// </summary>
        public void RedoAllCalculations()
        {
            foreach (var rubriek in Values.ToList())
                rubriek.RaiseChangedEvent();
        }

        /// <summary>
        /// Copies every rubriek, without the handlers of the original ones.
        /// </summary>
        public RubriekCollection Clone()
        {
            var clone = new RubriekCollection
            {
                ExecuteEventBaseCalculations = ExecuteEventBaseCalculations,
                CollectionError = CollectionError
            };
            foreach (var pair in this)
                clone.Add(pair.Key, pair.Value.Clone());
            return clone;
        }

        protected void NotifyOfPropertyChange(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
