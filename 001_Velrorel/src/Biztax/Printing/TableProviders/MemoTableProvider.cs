/*
 * Provides the memo table. The text given to the constructor is kept readonly, and GetTables wraps
 * it in a new MemoTable and returns that single table.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class MemoTableProvider : IPrintTableProvider
    {
        private readonly string _memo;
        public MemoTableProvider(string memo)
        {
            _memo = memo;
        }

        public IEnumerable<Table> GetTables()
        {
            return new List<Table>
                        {
                            new MemoTable(_memo).Table()
                        };
        }
    }
}
