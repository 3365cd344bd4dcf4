/*
 * Supplies the two tables of the filled-in rubrieken printout for one declaration: a
 * described-rubrieken table built from the declaration alone, and a declaration-rubrieken table
 * that also uses the mapper.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Rpb.Printing.Tables;
using RalnoTia.Core;

namespace Velrorel.Rpb.Printing.TableProviders
{
    public class IngevuldeRubriekenTableProvider : IPrintTableProvider, IPrintTables
    {
        private readonly IAangifte _aangifte;
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;

        public IngevuldeRubriekenTableProvider(
            IAangifte aangifte,
            IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            _aangifte = aangifte;
            _rubriekMapper = rubriekMapper;
        }

        public IEnumerable<Velrorel.Printing.Elements.Table> GetTables()
        {
            // Both tables are built anew on each call from the stored declaration and mapper.
            return new List<Velrorel.Printing.Elements.Table> {
                PrintUtils.Table(new IngevuldeRubriekenMetOmschrijvingTable(_aangifte)), 
                PrintUtils.Table(new IngevuldeAangifteRubriekenTable(_aangifte, _rubriekMapper))
            };
        }
    }
}
