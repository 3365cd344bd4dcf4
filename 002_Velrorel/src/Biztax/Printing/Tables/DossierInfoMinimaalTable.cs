/*
 * Prints a compact block of dossier identification as six label/value rows: dossier file name,
 * legal name, company number, start and end of the financial year, and assessment year. No header
 * row is registered here.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Printing.Elements;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Printing.Tables
{
    public class DossierInfoMinimaalTable : TableCreaterOndernemingsgegevens
    {
        /// <summary>
        /// Supplies the legal name and the company number. It is read on each GetRows call.
        /// </summary>
        private readonly IDossierInfoVennootschap _dossierInfoVennootschap;
        private readonly string _dossierFilename;
        /// <summary>
        /// This field and the next are rubrieken whose Value is read at print time, not at
        /// construction.
        /// </summary>
        private readonly Rubriek<System.DateTime> _beginBoekjaar;
        private readonly Rubriek<System.DateTime> _eindeBoekjaar;

        public DossierInfoMinimaalTable(IDossierInfoVennootschap dossierInfoVennootschap, string dossierFilename, Rubriek<System.DateTime> beginBoekjaar, Rubriek<System.DateTime> eindeBoekjaar)
        {
            _dossierInfoVennootschap = dossierInfoVennootschap;
            _dossierFilename = dossierFilename;
            _beginBoekjaar = beginBoekjaar;
            _eindeBoekjaar = eindeBoekjaar;
        }

        public override IEnumerable<TableRow> GetRows()
        {
            // In each row the label spans one column and the value spans three, so all rows cover
            // the same four columns.
            return new List<TableRow>
            {
                new TableRow(new List<ITableCell>
                        {
                            new TableCellOmschrijving(OndernemingsGegevensTxt.Dossier, TextType.Regular, 1),
                            new TableCellInputText(_dossierFilename, TextType.Regular, 3)
                        }),
                new TableRow(new List<ITableCell>
                        {
                            new TableCellOmschrijving(OndernemingsGegevensTxt.WettelijkeBenaming, TextType.Regular, 1),
                            new TableCellInputText(_dossierInfoVennootschap.DossierNaam, TextType.Regular, 3)
                        }),
                new TableRow(new List<ITableCell>
                        {
                            new TableCellOmschrijving(OndernemingsGegevensTxt.Ondernemingsnummer, TextType.Regular, 1),
                            new TableCellInputText(_dossierInfoVennootschap.NationaalNr, TextType.Regular, 3)
                        }),
                new TableRow(new List<ITableCell>
                        {
                            new TableCellOmschrijving(OndernemingsGegevensTxt.BeginDatumBoekjaar, 1),
                            new TableCellInputDate(_beginBoekjaar.Value, TextType.Regular) { ColumnSpan = 3, TextAlign = TextAlign.Left }
                        }),
                new TableRow(new List<ITableCell>
                        {
                            new TableCellOmschrijving(OndernemingsGegevensTxt.EinddatumBoekjaar, 1),
                            new TableCellInputDate(_eindeBoekjaar.Value, TextType.Regular) { ColumnSpan = 3, TextAlign = TextAlign.Left }
                        }),
                new TableRow(new List<ITableCell>
                        {
                            new TableCellOmschrijving(OndernemingsGegevensTxt.Aanslagjaar, TextType.Regular, 1),
                            new TableCellInputText(WelmeNex.Velrorel.Utility.Settings.Default.AJR.ToString(), TextType.Regular, 3)
                        })
            };
        }
    }

}
