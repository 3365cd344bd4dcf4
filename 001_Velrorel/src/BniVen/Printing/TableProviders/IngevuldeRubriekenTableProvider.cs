/*
 * Supplies the tables for the filled-in rubrieken printout. GetTables wraps two table creators
 * over the same aangifte through PrintUtils.Table, and only the second one uses the rubriek
 * mapper.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.BniVen.Printing.Tables;
using RalnoTia.Core;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing.Elements;


namespace Velrorel.BniVen.Printing.TableProviders
{
    public class IngevuldeRubriekenTableProvider:IPrintTableProvider
    {
        public IAangifte Aangifte { get; set; }
        private readonly IInternalRubriekToAangifteRubriekMapper _rubriekMapper;

        public IngevuldeRubriekenTableProvider(IAangifte aangifte, IInternalRubriekToAangifteRubriekMapper rubriekMapper)
        {
            _rubriekMapper = rubriekMapper;
            Aangifte = aangifte;
        }

        public IEnumerable<Table> GetTables()
        {

            // A new list is built on each call. The description table always comes before the
            // aangifte rubrieken table.
            return new List<Table>
           {
                PrintUtils.Table(new IngevuldeRubriekenMetOmschrijvingTable(Aangifte)),
                PrintUtils.Table(new IngevuldeAangifteRubriekenTable(Aangifte, _rubriekMapper)),
            };

        }
    }
}
