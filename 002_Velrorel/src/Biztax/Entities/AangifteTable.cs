/*
 * Holds the rows of one annex table in a BindingList and builds new rows from RowTemplate. Each
 * new row is wired so that a value change reruns its checks and raises PropertyChanged named after
 * the rubriek id. The owning Bijlage forwards those notifications and asks GetFirstError for
 * validation. That covers per-row errors first, then duplicates over the columns set through
 * SetUniqueColumnIds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Translations;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    public class AangifteTable<T> : IAangifteTable
        where T : IFiscaleBijlageDataTableRowEntry, new()
    {
        public BindingList<T> Rows { get; private set; }
        /// <summary>
        /// Empty by default, which makes every pair of rows count as different, so no duplicate
        /// error can arise until SetUniqueColumnIds is called.
        /// </summary>
        private int[] _uniqueColumnIds;
        public int TableId { get; set; }

        public RubriekCollection RowTemplate { get; private set; }

        public AangifteTable()
        {
            RowTemplate = new RubriekCollection();
            _uniqueColumnIds = new int [0];
            Rows = new BindingList<T>();
        }

        public void SetUniqueColumnIds(params int[] uniqueIds)
        {
            _uniqueColumnIds = uniqueIds;
        }

        IEnumerable<IFiscaleBijlageDataTableRowEntry> IAangifteTable.GetRows()
        {
            foreach (var row in Rows)
                yield return row;
        }

        IEnumerable<RubriekCollection> IAangifteTable.GetRubriekRows()
        {
            foreach (var row in Rows)
                yield return row.Rubrieken;
        }

        public IEnumerable<T> GetRows()
        {
            foreach (var row in Rows)
                yield return row;
        }

        IFiscaleBijlageDataTableRowEntry IAangifteTable.CreateRow()
        {
            return CreateRow();
        }

        /// <summary>
        /// Unlike CreateRow, this does not itself clone RowTemplate or wire any handlers; the row
        /// comes straight from the BindingList's AddNew.
        /// </summary>
        IFiscaleBijlageDataTableRowEntry IAangifteTable.AddNew()
        {
            return Rows.AddNew(); ;
        }

        /// <summary>
        /// The new row is not added to Rows; the caller does that. Each rubriek has its
        /// "restriction" error cleared and gets two handlers: one reruns the row's CheckForErrors,
        /// the other raises PropertyChanged named after the rubriek id.
        /// </summary>
        public T CreateRow()
        {
            T newRow = new T();

            newRow.Rubrieken = RowTemplate.Clone();

            foreach (IRubriek rubriek in newRow.Rubrieken.Values)
            {
                rubriek.SetError("restriction", string.Empty);
                rubriek.OnValueChanged += (sender, args) => newRow.CheckForErrors();
                rubriek.OnValueChanged += (sender, args) => OnPropertyChanged(rubriek.Id.ToString());
            }

            return newRow;
        }

        /// <summary>
        /// Rows for which Rubrieken.IsDefault() is true are not reported, even if they carry an
        /// error. The duplicate check runs only when no row error was returned.
        /// </summary>
        public string GetFirstError()
        {
            foreach (var row in Rows)
            {
                row.CheckForErrors();
                var error = row.Rubrieken.GetError();

                if (!String.IsNullOrEmpty(error) && !row.Rubrieken.IsDefault())
                    return error;
            }

            return GetRowsUniqueError(Rows, _uniqueColumnIds);
        }

        private static string GetRowsUniqueError(BindingList<T> items, params int[] uniqueColumns)
        {
            if (BindingListContainsNonUniqueRows(items, uniqueColumns))
                return Messages.BijlageCombinatieRijVerschillend;
            return null;
        }

        /// <summary>
        /// Compares every pair of rows once: with three rows it checks (0,1), (0,2) and (1,2). With
        /// zero or one row the loop does nothing and the result is false.
        /// </summary>
        private static bool BindingListContainsNonUniqueRows(BindingList<T> items, params int[] uniqueColumns)
        {
            for (int rowIndex = 0; rowIndex < items.Count - 1; rowIndex++)
            {
                for (int x = rowIndex + 1; x < items.Count; x++)
                {
                    var uniqueRows = AreRowsUnique(items[rowIndex], items[x], uniqueColumns);
                    if (!uniqueRows)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With unique columns {10, 11}, two rows that are equal in column 10 but differ in column
        /// 11 count as unique; rows equal in both columns do not.
        /// </summary>
        private static bool AreRowsUnique(T row1, T row2, params int[] uniqueColumns)
        {
            foreach (var uniqueColumnId in uniqueColumns)
            {
                // Rows differ as soon as one unique column differs. With an empty column list, two
                // rows never count as equal.
                if (!row1[uniqueColumnId].Value.Equals(row2[uniqueColumnId].Value))
                    return true;
            }
            return uniqueColumns.Length == 0;
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local first, so an unsubscribe between the null check and the
        /// call cannot leave it null.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
