/*
 * Supplies the tables for the filled-in rubrieken printout: GetTables wraps two table builders
 * through PrintUtils.Table and returns them in a fixed order, first the rubrieken with
 * descriptions, then the declaration rubrieken resolved through the mapper.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.BniVen.Printing.Tables;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing.Elements;
using RalnoTia.Core;
using RalnoTia.Core.PrintBase;

namespace Velrorel.BniVen.Printing.TableProviders
{
    public class IngevuldeRubriekenTableProvider : IPrintTableProvider, IPrintTables
    {
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;

        public IAangifte Aangifte { get; set; }

        public IngevuldeRubriekenTableProvider(IAangifte aangifte, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            _rubriekMapper = rubriekMapper;
            Aangifte = aangifte;
        }

        public IEnumerable<Table> GetTables()
        {
            // Builds a new list on each call from the current Aangifte, so a newly assigned
            // declaration shows up on the next call.
            return new List<Table>()
            {
                PrintUtils.Table(new IngevuldeRubriekenMetOmschrijvingTable(Aangifte)),
                PrintUtils.Table(new IngevuldeAangifteRubriekenTable(Aangifte, _rubriekMapper))
            };
        }
    }
}
