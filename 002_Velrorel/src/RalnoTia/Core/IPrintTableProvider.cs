using System.Collections.Generic;
using Velrorel.Printing.Elements;

namespace RalnoTia.Core
{
    /// <summary>
    /// Supplies the tables of one part of a printout, in the order they are printed.
    /// </summary>
    public interface IPrintTableProvider
    {
        IEnumerable<Table> GetTables();
    }
}
