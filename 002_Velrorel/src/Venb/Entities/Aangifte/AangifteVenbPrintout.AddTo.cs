using System;
using System.Collections.Generic;
using System.Linq;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Venb.Entities.Aangifte
{
    public partial class AangifteVenbPrintout
    {
        /// <summary>
        /// Prints the return in the shape of the Rpb printout: the title on a first section of its own,
        /// then one table with every amount of the 275.1.A taxonomy that is filled in (not 0), each with
        /// its text and its field code, in the order of the field codes.
        /// </summary>
        public void AddTo(PrintDocument document)
        {
            PrintDocumentSection<IPrintElement> section = document.NewSection(true, true);
            section.SectionTitle = "";
            section.AddElement(new H1(Aangifte2751ATxt_g.Title));

            section = document.NewSection(true, false);
            section.SectionTitle = "";
            section.AddElement(new Table(Aangifte2751ATxt_g.Title, true)
            {
                Columns = new List<TableColumn>
                {
                    new TableColumnOmschrijving(),
                    new TableColumnRubriekNummers { Header = ColumnHeadersTxt.Rubrieknummers },
                    new TableColumnAangifteRubriek { Header = ColumnHeadersTxt.BelastbaarTijdperk }
                },
                Rows = IngevuldeBedragen().ToList()
            });
        }

        private IEnumerable<TableRow> IngevuldeBedragen()
        {
            var rubrieken = _am.GetRubriekCollection();
            // Some fields have more than one name in the taxonomy: each field is printed once.
            foreach (var namen in Enum.GetNames(typeof(AangifteVenbTaxonomie)).GroupBy(naam => (int)Enum.Parse(typeof(AangifteVenbTaxonomie), naam)))
            {
                var id = namen.Key;
                if (!(rubrieken.Has(id) && rubrieken.GetRubriek(id) is Rubriek<double> bedrag) || bedrag.Value == 0) continue;
                // The texts are keyed by the concept name without its "_D" (duration) suffix.
                var omschrijving = namen.Select(naam => Aangifte2751ATxt_g.ResourceManager.GetString(naam.EndsWith("_D") ? naam.Substring(0, naam.Length - 2) : naam))
                    .FirstOrDefault(tekst => tekst != null) ?? namen.First();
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
