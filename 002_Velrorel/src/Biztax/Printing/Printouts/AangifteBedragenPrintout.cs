using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;
using Velrorel.Biztax.Domain;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Printouts
{
    /// <summary>
    /// Prints a return in the shape of the Rpb printout: the title on a first section of its own,
    /// then one table with every amount of the return's taxonomy that is filled in (not 0), each with
    /// its text and its field code, in the order of the field codes.
    /// </summary>
    public static class AangifteBedragenPrintout
    {
        public static void AddTo(PrintDocument document, RubriekCollection rubrieken, Type taxonomie, ResourceManager teksten, string titel)
        {
            PrintDocumentSection<IPrintElement> section = document.NewSection(true, true);
            section.SectionTitle = "";
            section.AddElement(new H1(titel));

            section = document.NewSection(true, false);
            section.SectionTitle = "";
            section.AddElement(new Table(titel, true)
            {
                Columns = new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
                },
                Rows = IngevuldeBedragen(rubrieken, taxonomie, teksten).ToList()
            });
        }

        private static IEnumerable<TableRow> IngevuldeBedragen(RubriekCollection rubrieken, Type taxonomie, ResourceManager teksten)
        {
            // Some fields have more than one name in the taxonomy: each field is printed once.
            foreach (var namen in Enum.GetNames(taxonomie).GroupBy(naam => (int)Enum.Parse(taxonomie, naam)))
            {
                var id = namen.Key;
                if (!(rubrieken.Has(id) && rubrieken.GetRubriek(id) is Rubriek<double> bedrag) || bedrag.Value == 0) continue;
                var omschrijving = teksten.GetString(TaxonomieAangifteDocumentFactory.TekstNaam(namen, teksten)) ?? namen.First();
                yield return new TableRow(new List<ITableCell>
                {
                    new TableCellOmschrijving(omschrijving),
                    new TableCellRubriekNummers(id.ToString()),
                    new TableCellInputNumeric(bedrag.Value)
                });
            }
        }
    }
}
