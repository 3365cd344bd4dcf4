/*
 * Provides the taxable-period table. It holds a module plus a start and end date, and GetTables
 * hands them to a new InlichtingenOmtrentBelastbareTijdperkTable and returns its one table.
 */
using System;
using System.Collections.Generic;
using Velrorel.Core.Domain;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Printing.Elements;
using RalnoTia.Core;

namespace Velrorel.Biztax.Printing.TableProviders
{
    public class InlichtingenOmtrentBelastbareTijdperkTableProvider : IPrintTableProvider
    {
        public BiztaxModules Module { get; set; }
        /// <summary>
        /// Nothing here checks that StartDate comes before EndDate; the dates are passed on in
        /// whatever order they were given.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public InlichtingenOmtrentBelastbareTijdperkTableProvider(BiztaxModules module, DateTime startDate, DateTime endDate)
        {
            Module = module;
            StartDate = startDate;
            EndDate = endDate;
        }

        public IEnumerable<Table> GetTables()
        {
            return new List<Table>
                        {
                            new InlichtingenOmtrentBelastbareTijdperkTable(Module, StartDate, EndDate).Table()
                        };
        }
    }
}
