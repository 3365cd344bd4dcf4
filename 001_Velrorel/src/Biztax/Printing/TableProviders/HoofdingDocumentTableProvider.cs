/*
 * Provides the heading table for a module: GetTables builds one HoofdingDocumentTable from Module
 * on each call and returns it in a one-item list.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class HoofdingDocumentTableProvider : IPrintTableProvider
           
    {
        /// <summary>
        /// The setter is public, so a value set before GetTables changes which module's heading is
        /// built.
        /// </summary>
        public BiztaxModules Module { get; set; }
        
        public HoofdingDocumentTableProvider(BiztaxModules module)
        {
            Module = module;
        }

        public IEnumerable<Table> GetTables()
        {
            return new List<Table>
                        {
                            new HoofdingDocumentTable(Module).Table()
                        };
        }
    }
}
