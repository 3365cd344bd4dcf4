/*
 * Supplies, for an RPB dossier, the rows that the main-declaration print layout takes from bijlage
 * 2765A: six detail tables, each read through its own cursor field. The container's
 * dossier-changed event calls Handle, which stores the new dossier's Bijlage2765A and rewinds all
 * cursors. Reset rewinds the cursors without changing the dossier, so a second print starts again
 * from the first row. The HasNext methods for the two reserve sections return false.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Printing.Elements;
using System;
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.Printing.BijlageRowsInHoofdAangifteService
{
    public class BijlageRowsInHoofdAangifteServiceRpb : IBijlageRowsInHoofdAangifteService
    {
        /// <summary>
        /// Null until Handle has run; every GetNextDetailData method dereferences it, so Handle
        /// must be called before any rows are requested.
        /// </summary>
        private Bijlage2765A _bijlage2765A;

        /// <summary>
        /// Each cursor holds the index of the next row to return from its table; the fields for
        /// 5404 to 5454 map to Table1 to Table6 in that order.
        /// </summary>
        int _indexTable5404 = 0;
        int _indexTable5414 = 0;
        int _indexTable5424 = 0;
        int _indexTable5434 = 0;
        int _indexTable5444 = 0;
        int _indexTable5454 = 0;

        #region Constructor
        public BijlageRowsInHoofdAangifteServiceRpb(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            // The new dossier is cast to IDossierRpb, so a dossier of any other type makes the
            // handler throw InvalidCastException.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierRpb)args.NewDossier);
        }
        #endregion

        #region Andere belastbare reserves
        public bool HasNextAndereBelastbareReservesRow()
        {
            // Always false, so this service supplies no rows for this section.
            return false;
        }        
        public TableRow GetNextAndereBelastbareReservesRow()
        {
            return new TableRow();
        }
        #endregion

        #region Andere in die balans vermelde reserves
        public bool HasNextAndereInDeBalansVermeldeReservesRow()
        {
            return false;
        }
        public TableRow GetNextAndereInDeBalansVermeldeReservesRow()
        {
            return new TableRow();
        }
        #endregion

        #region Detail data ophogingen
        private TableRow CreateRow(Bijlage2765ADataTable1RowEntry entry)
        {
            // Each detail row has two cells: the description, spanning three columns at indent
            // level one, then the date.
            return new TableRow(new List<ITableCell>
                                    {
                                        new TableCellInputText(entry.Omschrijving, TextType.Regular, 1){ColumnSpan = 3, IdentLvl = 1},
                                        new TableCellInputDate(entry.Datum, TextType.Regular)                                        
                                    });
        }
        private TableRow CreateEmptyRow()
        {
            return new TableRow();
        }

        public TableRow GetNextDetailData5404Row()
        {
            // Returns the row at the cursor and advances it, or returns an empty row without
            // moving the cursor once the table is exhausted. With two rows, the first and second
            // calls return rows 0 and 1, and every later call returns an empty row.
            return _indexTable5404 < _bijlage2765A.Table1.Rows.Count ? CreateRow(_bijlage2765A.Table1.Rows[_indexTable5404++]) : CreateEmptyRow();
        }
        public TableRow GetNextDetailData5414Row()
        {
            return _indexTable5414 < _bijlage2765A.Table2.Rows.Count ? CreateRow(_bijlage2765A.Table2.Rows[_indexTable5414++]) : CreateEmptyRow();            
        }
        public TableRow GetNextDetailData5424Row()
        {
            return _indexTable5424 < _bijlage2765A.Table3.Rows.Count ? CreateRow(_bijlage2765A.Table3.Rows[_indexTable5424++]) : CreateEmptyRow();
        }
        public TableRow GetNextDetailData5434Row()
        {
            return _indexTable5434 < _bijlage2765A.Table4.Rows.Count ? CreateRow(_bijlage2765A.Table4.Rows[_indexTable5434++]) : CreateEmptyRow();
        }
        public TableRow GetNextDetailData5444Row()
        {
            return _indexTable5444 < _bijlage2765A.Table5.Rows.Count ? CreateRow(_bijlage2765A.Table5.Rows[_indexTable5444++]) : CreateEmptyRow();
        }
        public TableRow GetNextDetailData5454Row()
        {
            return _indexTable5454 < _bijlage2765A.Table6.Rows.Count ? CreateRow(_bijlage2765A.Table6.Rows[_indexTable5454++]) : CreateEmptyRow();
        }

        public bool HasNextDetailData5404Row()
        {
            // True for every table, so the caller decides how many rows to print and receives
            // empty rows once a table runs out.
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

        #region Methods (IBijlageRowsInHoofdAangifteService)
        public IEnumerable<TableRow> GetAllAndereBelastbareReservesRows()
        {
            throw new NotImplementedException();
        }
        
        public IEnumerable<TableRow> GetAllAndereInBalansVermeldeReserves()
        {
            throw new NotImplementedException();
        }
        #endregion

        public void Reset()
        {
            // Needed before printing the same dossier again, because otherwise the cursors stay
            // past the rows already returned.
            _indexTable5404 = 0;
            _indexTable5414 = 0;
            _indexTable5424 = 0;
            _indexTable5434 = 0;
            _indexTable5444 = 0;
            _indexTable5454 = 0;            
        }

        public void Handle(IDossierRpb dossier)
        {
            // The cursors are reset together with the bijlage; replacing the bijlage alone would
            // start the new dossier's tables at the old dossier's positions.
            _bijlage2765A = dossier.Bijlage2765A;
            
            _indexTable5404 = 0;
            _indexTable5414 = 0;
            _indexTable5424 = 0;
            _indexTable5434 = 0;
            _indexTable5444 = 0;
            _indexTable5454 = 0;
        }
    }
}
