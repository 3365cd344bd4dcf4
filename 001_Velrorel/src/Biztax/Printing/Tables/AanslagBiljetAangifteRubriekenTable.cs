/*
 * Builds a four-column printed table for one section of entries. The columns are a description
 * column plus three columns captioned Basis, Tarief and Belasting. A header row with the same
 * captions is produced unless the header choice is None. Each entry of the section becomes one row
 * through the injected row factory, in the order the section yields them.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.Tables
{
    public class AanslagBiljetAangifteRubriekenTable : TableCreater
    {
        private readonly IAanslagBiljetEntryPdfRowFactory _rowEntryFactory;
        private readonly IAanslagBiljetSectie _aanslagBiljetSectie;


        public AanslagBiljetAangifteRubriekenTable(IAanslagBiljetEntryPdfRowFactory rowEntryFactory, IAanslagBiljetSectie aanslagBiljetSectie,
            AanslagBiljetSectieColumnHeaders headers)
        {
            _rowEntryFactory = rowEntryFactory;
            _aanslagBiljetSectie = aanslagBiljetSectie;
            // A new column list is created each time the delegate is invoked. The order here fixes
            // the cell order that the header row and the factory-built rows must follow.
            GetTableColumns = () => new List<TableColumn>
			                        	{
			                        		new TableColumnOmschrijving(),
			                        		new TableColumnAangifteRubriek
			                        			{
			                        				Header = ColumnHeadersTxt.Basis
			                        			},
			                        		new TableColumnRubriekNummers
			                        			{
			                        				Header = ColumnHeadersTxt.Tarief
			                        			},
			                        		new TableColumnAangifteRubriek
			                        			{
			                        				Header = ColumnHeadersTxt.Belasting
			                        			}
			                        	};

            // Header cells follow the column order. The first cell is empty because the
            // description column has no caption.
            GetHeader = () =>
                        new TableRow(new List<ITableCell>
			                        	{
			                        		new TableCellRubriekNummers(String.Empty, TextType.Regular),
			                        		new TableCellRubriekNummers(ColumnHeadersTxt.Basis, TextType.Regular),
			                        		new TableCellRubriekNummers(ColumnHeadersTxt.Tarief, TextType.Regular),
			                        		new TableCellRubriekNummers(ColumnHeadersTxt.Belasting, TextType.Regular)
			                        	});

            // With None, the header row built above is replaced by Nothing. Any other headers
            // value keeps the captioned header row.
            if (headers == AanslagBiljetSectieColumnHeaders.None)  GetHeader = Nothing;
        }


        /// <summary>
        /// Rows are built eagerly on each call, one per entry and in entry order. An empty section
        /// gives an empty list. How each row looks is decided entirely by the row factory.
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
