using System.Runtime.InteropServices;
using RalnoTia.Core.PrintBase;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace RalnoTia.Core
{
    [ComVisible(true)]
    public static class PrintUtils
    {
        /// <summary>
        /// The table of a table creater, without a title.
        /// </summary>
        public static Table Table(ITableCreater tableCreater)
        {
            return tableCreater.Table();
        }

        /// <summary>
        /// Adds the tables in their order to the section; the section itself drops empty tables.
        /// </summary>
        public static void AddTables(PrintDocumentSection<IPrintElement> section, IPrintTables tables)
        {
            foreach (var table in tables.GetTables())
                section.AddElement(table);
        }
    }
}
