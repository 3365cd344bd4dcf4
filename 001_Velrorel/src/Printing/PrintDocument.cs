/*
 * Represents a printable document made of IPrintElement sections in the Biztax style, with
 * optional DocumentInfo metadata. TorvoraFooter turns that metadata and a page count into a
 * two-column, two-row table. The first row holds the dossier name beside the date; the second
 * holds the program, version and customer number beside the page counter.
 */
using System.Collections.Generic;
using Velrorel.Printing.Elements;
using Velrorel.Printing.Printlists;

namespace Velrorel.Printing
{
    public class PrintDocument : PrintDocumentBase<IPrintElement>
    {
        public DocumentInfo DocumentInfo { get; set; }

        /// <summary>
        /// A header and footer are printed only when a DocumentInfo was supplied. TorvoraFooter
        /// dereferences DocumentInfo, so call it only when this is true.
        /// </summary>
        public bool HasPageHeaderFooter
        {
            get
            {
                return DocumentInfo !=  null;
            }
        }

        /// <summary>
        /// The base constructor sets Biztax as the style that every later NewSection call copies
        /// into its new section.
        /// </summary>
        public PrintDocument(DocumentInfo docInfo = null) : base(PrintStyles.Biztax) 
        {
            DocumentInfo = docInfo;
        }

        public IPrintElement ReclameBanner { get; set; }

        public IPrintElement TorvoraFooter(int page, int maxPages)
        {

            List<TableRow> Rows = new List<TableRow>();

            // The loop runs exactly twice and each pass builds one row, so row order is fixed.
            // Index 0 holds the dossier name and date; index 1 holds the program line and page
            // counter.
            for (int i = 0; i < 2; i++)
            {

                var rowCells = new List<ITableCell>();
                if (i == 0)
                {
                    rowCells.Add(new TableCellOmschrijving(DocumentInfo.DossierNaam));
                    rowCells.Add(new TableCellInputDate(DocumentInfo.Date, TextType.Regular));
                    Rows.Add(new TableRow(rowCells));
                }
                if (i == 1)
                {   
                    // For example, Program "Velrorel", version "2017.2.5" and customer "K1" print
                    // as "Velrorel 2017.2.5 - K1". Page 3 of 7 prints as "3 / 7".
                    rowCells.Add(new TableCellOmschrijving( string.Format("{0} {1} - {2}", DocumentInfo.Program, DocumentInfo.VelrorelVersie, DocumentInfo.KlantNummer)));
                    rowCells.Add(new TableCellOmschrijving(string.Format("{0} / {1}", page, maxPages)));

                    Rows.Add(new TableRow(rowCells));
                }

            }

            // Both columns use the same column type, matching the two cells added to each row.
            return new Table(string.Empty, false) { Columns = new List<TableColumn>() { new TableColumnOmschrijving(), new TableColumnOmschrijving()   }, Rows = Rows };
        }

    }
}
