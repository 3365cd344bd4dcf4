/*
 * COM-visible contract for building a Table, with or without a header string, and for enumerating
 * TableRow items.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;

namespace RalnoTia.Core.PrintBase
{
    [ComVisible(true)]
    public interface ITableCreater
    {
        Table Table();
        Table Table(string tableHeader);
        IEnumerable<TableRow> GetRows();
    }
}
