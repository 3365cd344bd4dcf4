/*
 * Wraps a memo string in a single-row table. The whole text goes into one AddRow call, so any
 * layout of the text is left to the base.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.TableCreaters;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Printing.Tables
{
    public class MemoTable : MemoTableProvider
    {
        private readonly string _memo;

        public MemoTable(string memo)
        {
            _memo = memo;
        }

        public override IEnumerable<TableRow> GetRows()
        {
            return new[] {AddRow(_memo)};
        }
    }
}
