/*
 * Hands out the reserve rows of a BniVen dossier's Aangifte2751ABijlage as print table rows, one
 * per call. Handle runs on each dossier change and picks up Table1 and Table2. Each GetNext call
 * turns the row at that table's cursor into a four-cell TableRow and advances the cursor, and
 * Reset puts both cursors back to zero. The DetailData members hold no data here and always yield
 * empty rows.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Printing.Elements;
using System;
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.Printing
{
    public class BijlageRowsInHoofdAangifteServiceBniVen : IBijlageRowsInHoofdAangifteService
    {
        /// <summary>
        /// Set by Handle to dossier.Aangifte2751ABijlage.Table1 and stays null until something sets
        /// it.
        /// </summary>
        public AangifteTable<Bijlage2751ADataTable1RowEntry> AndereInDeBalansVermeldeReserves { get; set; }
        public AangifteTable<Bijlage2751ADataTable1RowEntry> AndereBelastbareReserves { get; set; }

        /// <summary>
        /// Cursor to the next unread row of each table. It starts at 0, grows by one per returned
        /// data row, and only Reset moves it back.
        /// </summary>
        private int _indexAndereInDeBalansVermeldeReserves;
        private int _indexAndereBelastbareReserves;

        public BijlageRowsInHoofdAangifteServiceBniVen(ICurrentDossierContainer currentDossierContainer) 
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            _indexAndereBelastbareReserves = 0;
            _indexAndereInDeBalansVermeldeReserves = 0;

            // The handler casts NewDossier to IDossierBniVen, so a dossier of any other type makes
            // the cast throw inside the event.
            currentDossierContainer.OnDossierChanged +=
                (sender, args) => Handle((IDossierBniVen)args.NewDossier);
        }

        public void Handle(IDossierBniVen dossier)
        {
            // Handle swaps the tables but leaves both cursors where they were, so call Reset to
            // read a new dossier's rows from the start.
            AndereInDeBalansVermeldeReserves = dossier.Aangifte2751ABijlage.Table1;
            AndereBelastbareReserves = dossier.Aangifte2751ABijlage.Table2;
        }

        /// <summary>
        /// Returns true whatever the cursor position; the end of the table shows up instead as an
        /// empty TableRow from the matching GetNext method.
        /// </summary>
        public bool HasNextAndereBelastbareReservesRow()
        {
            return true;
        }

        public TableRow GetNextAndereBelastbareReservesRow()
        {
            if (AndereBelastbareReserves == null)
                return new TableRow();

            if (_indexAndereBelastbareReserves < AndereBelastbareReserves.Rows.Count)
            {
                // The post-increment reads the current row and moves the cursor in one step, so
                // with two rows, three calls return row 0, row 1 and then an empty TableRow. The
                // cells are Omschrijving, an empty rubriek-number cell, and the begin and end
                // amounts.
                var row = AndereBelastbareReserves.Rows[_indexAndereBelastbareReserves++];
                return new TableRow(new List<ITableCell>
                    {
                        new TableCellInputText(row.Omschrijving, TextType.Regular, 1),
                        new TableCellRubriekNummers("",TextType.Regular),
                        new TableCellInputNumeric(row.AndereReservesBegin, TextType.Regular),
                        new TableCellInputNumeric(row.AndereReservesEind, TextType.Regular),
                    });
            }
            else
            {
                return new TableRow();
            }
        }

        public bool HasNextAndereInDeBalansVermeldeReservesRow()
        {
            return true;
        }

        public TableRow GetNextAndereInDeBalansVermeldeReservesRow()
        {
            if (AndereInDeBalansVermeldeReserves == null)
                return new TableRow();

            if (_indexAndereInDeBalansVermeldeReserves < AndereInDeBalansVermeldeReserves.Rows.Count)
            {
                var row = AndereInDeBalansVermeldeReserves.Rows[_indexAndereInDeBalansVermeldeReserves++];
                return new TableRow(new List<ITableCell>
                    {
                        new TableCellInputText(row.Omschrijving, TextType.Regular, 1),
                        new TableCellRubriekNummers("",TextType.Regular),
                        new TableCellInputNumeric(row.AndereReservesBegin, TextType.Regular),
                        new TableCellInputNumeric(row.AndereReservesEind, TextType.Regular),
                    });
            }
            else
            {
                return new TableRow();
            }
        }

        /// <summary>
        /// Each DetailData getter returns an empty TableRow, and each matching HasNext returns
        /// true.
        /// </summary>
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
        

        public IEnumerable<TableRow> GetAllAndereBelastbareReservesRows()
        {
            var rows = new List<TableRow>();
            // Loops Count times starting from the current cursor, not from row 0. With 3 rows and
            // the cursor at 1, it returns rows 1 and 2 plus one empty row and leaves the cursor at
            // 3. The table must be set, because Rows is read directly.
            for (var i = 0; i < AndereBelastbareReserves.Rows.Count; i++)
            {
                rows.Add(GetNextAndereBelastbareReservesRow());
            }
            return rows;
        }

        public IEnumerable<TableRow> GetAllAndereInBalansVermeldeReserves()
        {
            var rows = new List<TableRow>();
            // Works the same way on Table1; after a full read starting from 0, a second call
            // without Reset returns only empty rows.
            for (var i = 0; i < AndereInDeBalansVermeldeReserves.Rows.Count; i++)
            {
                rows.Add(GetNextAndereInDeBalansVermeldeReservesRow());
            }
            return rows;
        }

        public void Reset()
        {
            _indexAndereBelastbareReserves = 0;
            _indexAndereInDeBalansVermeldeReserves = 0;
        }
    }
}
