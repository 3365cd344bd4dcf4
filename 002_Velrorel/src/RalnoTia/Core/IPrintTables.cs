/*
 * COM-visible contract whose single method yields printable Table elements as an enumerable
 * sequence.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Velrorel.Printing.Elements;

namespace RalnoTia.Core
{
    [ComVisible(true)]
    public  interface IPrintTables
    {
        IEnumerable<Table> GetTables();

    }
}
