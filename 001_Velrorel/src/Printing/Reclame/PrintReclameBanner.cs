/*
 * Appends a centred banner of up to four text lines for the chosen language, as its own section in
 * the banner style. The lines come from RalnoTiaReclame.ReklameN. The first three lines always
 * become rows; the fourth becomes a row only when it has text.
 */
using System.Collections.Generic;
using Velrorel.Printing.Elements;
using Velrorel.Printing.Printlists;

namespace Velrorel.Printing.Reclame
{

    public static class PrintReclameBanner
    {


        public static void Print(PrintDocument doc, PrintLanguage language)
        {
            // The section is added before the emptiness check. When every line is empty, the
            // document still gains this section, just without elements.
            var section = doc.NewSection();
            section.PrintStyle = PrintStyles.ReclameBanner;

            var ReklameNList = RalnoTiaReclame.ReklameN(language);
            var isReklameNEmpty = true;
            // The banner is skipped only when every entry is null or empty. A single non-empty
            // line is enough to print all of the first three rows, empty ones included.
            foreach (var row in ReklameNList) { if (!string.IsNullOrEmpty(row)) isReklameNEmpty = false; }

            if (isReklameNEmpty) { return; }

            var ReclameBanner = new ReclameBanner("", false)
            {
                Columns = new List<TableColumn>() { new TableColumnOmschrijving() },
                Rows = new List<TableRow>()
                        { 
                            new TableRow(new List<ITableCell>() { new TableCellInputText(ReklameNList[0], TextType.Regular, 1) { TextAlign = TextAlign.Center } }),
                            new TableRow(new List<ITableCell>() { new TableCellInputText(ReklameNList[1], TextType.Regular, 1) { TextAlign = TextAlign.Center } }),
                            new TableRow(new List<ITableCell>() { new TableCellInputText(ReklameNList[2], TextType.Regular, 1) { TextAlign = TextAlign.Center } })
                        }
            };

            // Indexes 0 to 3 are read, so the list must hold at least four entries.
            if (!string.IsNullOrEmpty(ReklameNList[3]))
            {
                ReclameBanner.AddRow(new TableRow(new List<ITableCell>() { new TableCellInputText(ReklameNList[3], TextType.Regular, 1) { TextAlign = TextAlign.Center } }));
            }

            section.AddElement(ReclameBanner);
        }
    }
}
