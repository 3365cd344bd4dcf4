/*
 * Provides the document-information table: GetTables builds one
 * InlichtingenOmtrentHetDocumentTable from BiztaxPersoon and returns it in a single-item list.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Entities;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class InlichtingenOmtrentHetDocumentTableProvider : IPrintTableProvider 
    {
        public IBiztaxPersoonGegevens BiztaxPersoon { get; set; }

        public InlichtingenOmtrentHetDocumentTableProvider(IBiztaxPersoonGegevens biztaxPersoon)
        {
            BiztaxPersoon = biztaxPersoon;
        }

        /// <summary>
        /// That table's GetRows reads the name, function, address and contact fields of the person,
        /// so BiztaxPersoon needs to be non-null by the time it runs.
        /// </summary>
        public IEnumerable<Table> GetTables()
        {
            return new List<Table>
                        {
                            new InlichtingenOmtrentHetDocumentTable(BiztaxPersoon).Table()
                        };
        }
    }
}
