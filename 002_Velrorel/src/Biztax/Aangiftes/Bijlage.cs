/*
 * Base for an annex of a declaration. It owns a collection of loose rubrieken and a list of row
 * tables, re-raises their property changes as its own, and gathers validation into one Error
 * string. Tables can only be added through AddTable, which also hooks up their change
 * notifications. RefreshError recomputes Error; handlers set up by RegisterRubriekErrorHandlers or
 * AddErrorNotifications call it when values change, and Dispose unhooks only those registered
 * through RubriekUnhooker. Calculation flags are switched together on this annex and on the parent
 * declaration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Animation;

using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Translations;
using Velrorel.MvvmFramework;

namespace Velrorel.Biztax.Aangiftes
{
    public abstract class Bijlage : PropertyChangedBase, IBijlage
    {
        readonly List<IAangifteTable> _tabels;

        public IAangifteMetConstraints Aangifte { get; private set; }
        protected AangifteManager HoofdAangifte { get; private set; }
        public BiztaxAangifteNummers Id { get; private set; }
        public RubriekCollection Rubrieken { get; private set; }

        public IEnumerable<IAangifteTable> Tabels { get { return _tabels; } }
        public RubriekUnhooker RubriekUnhooker { get; private set; }

        protected Bijlage(IAangifteMetConstraints aangifte, BiztaxAangifteNummers id)
        {
            Aangifte = aangifte;
            HoofdAangifte = new AangifteManager(aangifte);
            Id = id;
            Rubrieken = new RubriekCollection();
            _tabels = new List<IAangifteTable>();
            RubriekUnhooker = new RubriekUnhooker();

            // Change notifications from the rubrieken are re-raised under the same property name,
            // so bindings on this annex see them.
            Rubrieken.PropertyChanged += (sender, args) =>
            {
                NotifyOfPropertyChange(args.PropertyName);
            };
        }

        public bool IsBoekjaarVanaf01012020()
        {
            return HoofdAangifte.DateRubriekValue((int)BiztaxAangifteRubrieken.AanvangBoekjaar).IsBoekjaarVanaf01012020();
        }

        /// <summary>
        /// Returns true at the first rubriek, loose or in any table row, whose value differs from
        /// its default. With no rubrieken and no rows it returns false.
        /// </summary>
        public virtual bool IsIngevuld()
        {
            foreach (var rubriek in Rubrieken.Values)
                if (!rubriek.Value.Equals(rubriek.DefaultValue)) return true;

            foreach (var table in Tabels)
                foreach (var row in table.GetRubriekRows())
                    foreach (var rubriek in row.Values)
                        if (!rubriek.Value.Equals(rubriek.DefaultValue)) return true;

            return false;
        }



        public AangifteTable<T> AddTable<T>(int tableId) where T : IFiscaleBijlageDataTableRowEntry, new()
        {
            var aangifteTable = new AangifteTable<T>
                                {
                                    TableId = tableId
                                };
            AddTable(aangifteTable);
            return aangifteTable;
        }

        public void AddTable(IAangifteTable table)
        {
            table.PropertyChanged += (sender, args) =>
            {
                NotifyOfPropertyChange(args.PropertyName);
            };
            _tabels.Add(table);
        }

        public IAangifteTable GetTabel(int tabelId)
        {
            foreach (var table in Tabels)
                if (table.TableId == tabelId)
                    return table;

            return null;
        }

        /// <summary>
        /// A table matches only if it has the id and is also of type T. A table with the id but
        /// another type is skipped and the search goes on, so the result is null if nothing fits.
        /// </summary>
        public T GetTabel<T>(int tableId) where T : class, IAangifteTable
        {
            foreach (var table in Tabels)
                if (table is T && tableId == table.TableId)
                    return (T)table;

            return null;
        }

        /// <summary>
        /// Loose rubrieken are checked first, then each table in the order it was added; the first
        /// non-empty message wins and null means no error. On the way, AangifteTable.GetFirstError
        /// also reruns CheckForErrors on every row.
        /// </summary>
        public virtual string GetError()
        {
            var error = Rubrieken.GetError();
            if (!String.IsNullOrEmpty(error)) return error;

            foreach (var aangifteTable in _tabels)
            {
                error = aangifteTable.GetFirstError();
                if (!String.IsNullOrEmpty(error))
                    return error;
            }

            return null;
        }

        public void RefreshError()
        {
            Error = GetError();
        }

        /// <summary>
        /// The handlers go through RubriekUnhooker so that Dispose can detach them later.
        /// </summary>
        protected void RegisterRubriekErrorHandlers(params int[] rubriekIds)
        {
            var eventHandler = new EventHandler((s, e) => RefreshError());

            Rubrieken.RegisterEventHandler(RubriekUnhooker, true, eventHandler, rubriekIds);
        }

        public virtual void Dispose()
        {
            RubriekUnhooker.Unhook();
        }

        string _error;
        public string Error
        {
            get { return _error; }
            private set
            {
                if (value != _error)
                {
                    _error = value;
                    NotifyOfPropertyChange("Error");
                }
            }
        }

        /// <summary>
        /// Only the rubrieken present in the row at call time get the handler. These handlers are
        /// not tracked by RubriekUnhooker, so Dispose does not remove them.
        /// </summary>
        protected T AddErrorNotifications<T>(T row)
            where T : FiscaleBijlageDataTableRowEntry
        {
            foreach (var rubriek in row.Rubrieken.Values)
            {
                rubriek.OnValueChanged += (o, args) => RefreshError();
            }
            return row;
        }

        /// <summary>
        /// Sets the flag on both this annex's and the parent declaration's rubrieken.
        /// ResumeCalculations sets both back to true, whatever their earlier state was.
        /// </summary>
        public virtual void PauzeCalculations()
        {
            Rubrieken.ExecuteEventBaseCalculations = false;
            Aangifte.Rubrieken.ExecuteEventBaseCalculations = false;
        }

        public virtual void ResumeCalculations()
        {
            Rubrieken.ExecuteEventBaseCalculations = true;
            Aangifte.Rubrieken.ExecuteEventBaseCalculations = true;
        }

        /// <summary>
        /// Re-raises the change event of every loose rubriek and every table-row rubriek, so that
        /// event-driven calculations and error handlers run again.
        /// </summary>
        public virtual void RedoAllCalculations()
        {
            foreach (var item in Rubrieken)
            {
                item.Value.RaiseChangedEvent();
            }

            foreach (var table in Tabels)
                foreach (var rubriekRows in table.GetRubriekRows())
                    foreach (var rubriek in rubriekRows.Values)
                        rubriek.RaiseChangedEvent();
        }

        /// <summary>
        /// For list [A, B, C], removing B (index 1) returns C, the item that slid into its place.
        /// Removing C (index 2) leaves two items, so the last one, B, is returned. An emptied list
        /// or a null selection gives null.
        /// </summary>
        public T RemoveCurrentRowAndReturnNextRow<T>(IList<T> list, T selectedRow)
            where T : class
        {
            if (selectedRow == null)
                return null;

            int currentIndex = list.IndexOf(selectedRow);

            list.Remove(selectedRow);
            if (list.Count == 0)
                return null;

            return list.Count > currentIndex ? list[currentIndex] : list.Last();
        }

        /// <summary>
        /// Treats doubles as equal when they differ by less than 0.01: 10.005 and 10.00 match,
        /// while 10.02 and 10.00 do not.
        /// </summary>
        static protected bool AreEqual(double b1, double b2)
        {
            var diff = Math.Abs(b1 - b2);
            return diff < 0.01; //a little rounding error is not important right?
        }

        static protected bool AreNotEqual(double b1, double b2)
        {
            return !AreEqual(b1, b2);
        }
    }
}
