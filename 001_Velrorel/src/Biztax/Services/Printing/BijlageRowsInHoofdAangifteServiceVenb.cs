/*
 * Hands the two reserve tables of the 2751A bijlage to the printing layer one row at a time.
 * Whenever the current dossier changes, Handle points the two table properties at Table1 and
 * Table2 of that dossier's bijlage. Each GetNext method then reads the row at its own cursor,
 * turns it into four cells and moves the cursor on. Once a table is used up, or has not been set,
 * an empty TableRow is returned instead. After construction, only Reset sets the two cursors back
 * to zero, so a caller that walks a table a second time must call Reset first.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrorel.Biztax.Services.Printing
{
    public class BijlageRowsInHoofdAangifteServiceVenb : IBijlageRowsInHoofdAangifteService
    {
        public AangifteTable<Bijlage2751ADataTable1RowEntry> AndereInDeBalansVermeldeReserves { get; set; }
        public AangifteTable<Bijlage2751ADataTable1RowEntry> AndereBelastbareReserves { get; set; }

        /// <summary>
        /// Index of the next row to hand out from each table; only the GetNext methods advance
        /// these, and only Reset sets them back to zero.
        /// </summary>
        private int _indexAndereInDeBalansVermeldeReserves;
        private int _indexAndereBelastbareReserves;

        public BijlageRowsInHoofdAangifteServiceVenb(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            _indexAndereBelastbareReserves = 0;
            _indexAndereInDeBalansVermeldeReserves = 0;

            // The subscription lasts as long as the container. The cast means every dossier
            // announced here must implement IDossierVenb, or the handler throws an
            // InvalidCastException.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierVenb)args.NewDossier);
        }

        public void Handle(IDossierVenb dossier)
        {
            // Table1 goes to the in-de-balans property and Table2 to the belastbare property; the
            // cursors are left as they are.
            AndereInDeBalansVermeldeReserves = dossier.Aangifte2751ABijlage.Table1;
            AndereBelastbareReserves = dossier.Aangifte2751ABijlage.Table2;
        }

        #region HasNext

        public bool HasNextAndereBelastbareReservesRow()
        {
            return true;
        }

        public TableRow GetNextAndereBelastbareReservesRow()
        {
            // No dossier has been handled yet, so an empty row stands in for data.
            if (AndereBelastbareReserves == null) return new TableRow();
            if (_indexAndereBelastbareReserves < AndereBelastbareReserves.Rows.Count)
            {
                // The post-increment reads the current row and moves the cursor in one step: with
                // 3 rows, successive calls return rows 0, 1 and 2, then only empty rows.
                Bijlage2751ADataTable1RowEntry bijlageRow = AndereBelastbareReserves.Rows[_indexAndereBelastbareReserves++];
                // Cells in print order: the Omschrijving text, an empty rubric-number cell, then
                // the begin and end amounts of the reserve.
                return new TableRow(new List<ITableCell>
                {
                    new TableCellInputText(bijlageRow.Omschrijving), 
                    new TableCellRubriekNummers(""), 
                    new TableCellInputNumeric(bijlageRow.AndereReservesBegin), 
                    new TableCellInputNumeric(bijlageRow.AndereReservesEind)
                });
            }
            return new TableRow();
        }

        public bool HasNextAndereInDeBalansVermeldeReservesRow()
        {
            return true;
        }

        public TableRow GetNextAndereInDeBalansVermeldeReservesRow()
        {
            if (AndereInDeBalansVermeldeReserves == null) return new TableRow();
            if (_indexAndereInDeBalansVermeldeReserves < AndereInDeBalansVermeldeReserves.Rows.Count)
            {
                Bijlage2751ADataTable1RowEntry bijlageRow = AndereInDeBalansVermeldeReserves.Rows[_indexAndereInDeBalansVermeldeReserves++];
                return new TableRow(new List<ITableCell>
                {
                    new TableCellInputText(bijlageRow.Omschrijving), 
                    new TableCellRubriekNummers(""), 
                    new TableCellInputNumeric(bijlageRow.AndereReservesBegin), 
                    new TableCellInputNumeric(bijlageRow.AndereReservesEind)
                });
            }
            return new TableRow();
        }

        public TableRow GetNextDetailData5404Row()
        {
            return new TableRow();
        }

        public TableRow GetNextDetailData5414Row()
        {
            return new TableRow();
        }

        public TableRow GetNextDetailData5424Row()
        {
            return new TableRow();
        }

        public TableRow GetNextDetailData5434Row()
        {
            return new TableRow();
        }

        public TableRow GetNextDetailData5444Row()
        {
            return new TableRow();
        }

        public TableRow GetNextDetailData5454Row()
        {
            return new TableRow();
        }

        public bool HasNextDetailData5404Row()
        {
            return true;
        }

        public bool HasNextDetailData5414Row()
        {
            return true;
        }

        public bool HasNextDetailData5424Row()
        {
            return true;
        }

        public bool HasNextDetailData5434Row()
        {
            return true;
        }

        public bool HasNextDetailData5444Row()
        {
            return true;
        }

        public bool HasNextDetailData5454Row()
        {
            return true;
        }
        #endregion

        public IEnumerable<TableRow> GetAllAndereBelastbareReservesRows()
        {
            var rows = new List<TableRow>();
            // GetNext is called once per table row, so the list always holds Rows.Count entries.
            // If the cursor already stood at 2 of 5, the list holds rows 2 to 4 followed by two
            // empty rows.
            for (int i = 0; i < AndereBelastbareReserves.Rows.Count; i++)
            {
                rows.Add(GetNextAndereBelastbareReservesRow());
            }

            return rows;
        }

        public IEnumerable<TableRow> GetAllAndereInBalansVermeldeReserves()
        {
            var rows = new List<TableRow>();
            for (int i = 0; i < AndereInDeBalansVermeldeReserves.Rows.Count; i++)
            {
                rows.Add(GetNextAndereInDeBalansVermeldeReservesRow());
            }

            return rows;
        }

        /// <summary>
        /// Returns both cursors to the first row; this is needed before a second pass over either
        /// table.
        /// </summary>
        public void Reset()
        {
            _indexAndereBelastbareReserves = 0;
            _indexAndereInDeBalansVermeldeReserves = 0;
        }
    }
}
