using System.Collections.Generic;
using System.Linq;
using RalnoTia.Core.Core;
using RalnoTia.Core.PrintBase;
using Velrorel.Printing.Elements;
using Xunit;

namespace Velrorel.Tests.RalnoTia
{
    public class TableAangeverTests
    {
        class AangeverTable : TableAangever
        {
            public override IEnumerable<TableRow> GetRows()
            {
                yield return AddRow("Leeg", Concept.CreateWithValues(0, 0));
                yield return AddRow("Bedrag", Concept.CreateWithValues(1250, 0), scale: 0.01);
                yield return AddRow("Totaal", "", 0, isTotal: true, skipEmpty: false);
            }
        }

        /// <summary>
        /// Table() puts the header row first and then GetRows; an empty concept gives a row without
        /// cells, a filled one a description and its scaled amount, a total is kept at zero.
        /// </summary>
        [Fact]
        public void Table_HeaderThenRows_EmptyConceptSkipped()
        {
            var table = new AangeverTable().Table("Titel");

            Assert.Equal("Titel", table.Title);
            Assert.Equal(2, table.Columns.Count);
            Assert.Equal(4, table.Rows.Count);
            Assert.Empty(table.Rows[0].Cells);
            Assert.Empty(table.Rows[1].Cells);
            var amount = table.Rows[2].Cells.OfType<TableCellInputNumeric>().Single();
            Assert.Equal(12.5.ToString("#,##0.00"), amount.GetData());
            Assert.Equal(TextType.Bold, table.Rows[3].Cells.OfType<TableCellOmschrijving>().Single().TextType);
        }
    }
}
