/*
 * Generic editor state for one annex table: the bound BindingList of rows, the selected row, and
 * append, insert-after and delete actions for the view. Set must run first, because every action
 * reads Rows. Selecting a row turns on CanAddRowAfterCurrent, and the Delete key is routed to
 * RemoveRow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen.TableControls
{
    public class AangifteTableControlBaseViewModel<T> : ToolWindowContentScreen
        where T : FiscaleBijlageDataTableRowEntry, new()
    {
        private T _selectedRow;

        private BindingList<T> _rows;
        private Func<T> _rowFactory;
        private bool _canAddRowAfterCurrent;

        /// <summary>
        /// Tracks whether SelectedRow is non-null. Only the SelectedRow setter changes it, and it
        /// notifies only on an actual change.
        /// </summary>
        public bool CanAddRowAfterCurrent
        {
            get { return _canAddRowAfterCurrent; }
            private set
            {
                if (value == _canAddRowAfterCurrent) return;
                _canAddRowAfterCurrent = value;
                NotifyOfPropertyChange(() => CanAddRowAfterCurrent);
            }
        }

        public BindingList<T> Rows
        {
            get { return _rows; }
            set
            {
                if (Equals(value, _rows)) return;
                _rows = value;
                NotifyOfPropertyChange(() => Rows);
            }
        }

        public T SelectedRow
        {
            get { return _selectedRow; }
            set
            {
                if (Equals(value, _selectedRow)) return;
                _selectedRow = value;
                NotifyOfPropertyChange(() => SelectedRow);
                // Hack om beter te kunnen kijken hoe het zit... view wordt dan geupdate
                // en kan AddRowAfterCurrent eventueel achteraf aanroepen als nodig.
                CanAddRowAfterCurrent = _selectedRow != null;
            }
        }

        /// <summary>
        /// Rows must not be null, since Count is read. A non-empty list gets its first row
        /// selected, while an empty one leaves the previous SelectedRow in place.
        /// </summary>
        public void Set(BindingList<T> rows, Func<T> rowFactory)
        {
            Rows = rows;
            if (Rows.Count > 0) SelectedRow = Rows[0];
            _rowFactory = rowFactory;
        }

        public void KeyPress(KeyEventArgs keyArgs)
        {
            switch (keyArgs.Key)
            {
                case Key.Delete:
                    RemoveRow();
                    break;
            }
        }

        /// <summary>
        /// Appends a new row at the end through BindingList.AddNew.
        /// </summary>
        public void AddRow()
        {
            var newRecord = Rows.AddNew();
        }

        public void AddRowAfterCurrent()
        {
            if (SelectedRow == null || ReferenceEquals(SelectedRow, Rows.Last()))
            {
                // Als er geen SelectedRow is, of als SelectedRow == laatste row
                // --> gewoon toevoegen.
                AddRow();
            }
            else
            {
                // The new row is appended, taken out again and reinserted right after the
                // selection: with rows A, B, C and A selected, the result is A, new, B, C.
                var newRecord = Rows.AddNew();
                Rows.Remove(newRecord);
                var currentIndex = Rows.IndexOf(SelectedRow);
                var nextIndex = currentIndex + 1;
                Rows.Insert(nextIndex, newRecord);
            }
        }

        public void RemoveRow()
        {
            var oldRecord = RemoveCurrentRowAndReturnNextRow(Rows, SelectedRow);
        }

        /// <summary>
        /// Removes selectedRow and returns the row that moved into its index, or the last row when
        /// it was last. Removing B from A, B, C gives C, and removing C gives B. A null selection
        /// or an emptied list gives default(T).
        /// </summary>
        private static T RemoveCurrentRowAndReturnNextRow(IList<T> list, T selectedRow)
        {
            if (selectedRow == null) return default(T);
            var currentIndex = list.IndexOf(selectedRow);
            list.Remove(selectedRow);
            if (list.Count == 0) return default(T);
            return list.Count > currentIndex ? list[currentIndex] : list.Last();
        }
    }
}
