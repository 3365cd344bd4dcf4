/*
 * Builds a printable table for one assessment-notice section. Each entry of the section becomes
 * one row, and the injected row factory decides how that row looks. The constructor fixes three
 * columns (a description and two rubriek columns) and a matching three-cell header. When the
 * caller asks for no column headers, the header is dropped.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.Tables
{
    public class AanslagBiljetIngevuldeAangifteRubriekenTable : TableCreater
    {
        private readonly IAanslagBiljetEntryPdfRowFactory _rowEntryFactory;
        private readonly IAanslagBiljetSectie _aanslagBiljetSectie;

        public AanslagBiljetIngevuldeAangifteRubriekenTable(IAanslagBiljetEntryPdfRowFactory rowEntryFactory, IAanslagBiljetSectie aanslagBiljetSectie, AanslagBiljetSectieColumnHeaders headers)
        {
            _rowEntryFactory = rowEntryFactory;
            _aanslagBiljetSectie = aanslagBiljetSectie;

            // The column count here has to agree with the three header cells below and with the
            // cells each factory-built row produces.
            GetTableColumns = () => new List<TableColumn>
            {
                new TableColumnOmschrijving(),
                new TableColumnAangifteRubriek(),
                new TableColumnAangifteRubriek()
            };

            GetHeader = () => new TableRow(new List<ITableCell>
            {
                new TableCellRubriekNummers(ColumnHeadersTxt.Omschrijving, TextType.Regular),
                new TableCellRubriekNummers(ColumnHeadersTxt.Code, TextType.Regular),
                new TableCellRubriekNummers(ColumnHeadersTxt.BelastbaarTijdperk, TextType.Regular)
            });

            // This check runs after GetHeader has been assigned, so the None case overrides the
            // default header with the base's Nothing.
            if (headers == AanslagBiljetSectieColumnHeaders.None)
                GetHeader = Nothing;
        }

        /// <summary>
        /// The rows keep the order of Entries, and the list is built eagerly on each call. An empty
        /// section yields an empty list.
        /// </summary>
        public override IEnumerable<TableRow> GetRows()
        {
            var rows = new List<TableRow>();

            foreach (var entry in _aanslagBiljetSectie.Entries)
            {
                rows.Add(_rowEntryFactory.Create(entry));
            }

            return rows;
        }
    }
}
