/*
 * Provides the person-details table: GetTables builds one BiztaxVerantwoordelijkeDocumentTable
 * from BiztaxPersoonGegevens and returns it as a single-item list.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Entities;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class BiztaxPersoonGegevensTableProvider : IPrintTableProvider
    {
        public IBiztaxPersoonGegevens BiztaxPersoonGegevens { get; set; }

        public BiztaxPersoonGegevensTableProvider(IBiztaxPersoonGegevens biztaxPersoonGegevens)
        {
            BiztaxPersoonGegevens = biztaxPersoonGegevens;
        }

        /// <summary>
        /// The table is built anew on each call from the current property value, so replacing
        /// BiztaxPersoonGegevens changes later output.
        /// </summary>
        public IEnumerable<Table> GetTables()
        {
            return new List<Table>
                        {
                            new BiztaxVerantwoordelijkeDocumentTable(BiztaxPersoonGegevens).Table()
                        };
        }
    }
}
