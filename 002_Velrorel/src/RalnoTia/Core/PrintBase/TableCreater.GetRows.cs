using System.Collections.Generic;
using Velrorel.Printing.Elements;

namespace RalnoTia.Core.PrintBase
{
    public partial class TableCreater
    {
        /// <summary>
        /// The rows that Table() adds after the header row. A table creater that only hands out
        /// row builders has no rows of its own; tables override this.
        /// </summary>
        public virtual IEnumerable<TableRow> GetRows()
        {
            return new List<TableRow>();
        }
    }
}
