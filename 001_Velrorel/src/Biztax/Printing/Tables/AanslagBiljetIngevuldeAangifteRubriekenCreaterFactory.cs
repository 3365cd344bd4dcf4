/*
 * Creates AanslagBiljetIngevuldeAangifteRubriekenTable instances. It forwards the injected row
 * factory, together with the section and header choice passed to Create.
 */
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Core.Domain.AanslagBiljet;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.Tables
{
    public class AanslagBiljetIngevuldeAangifteRubriekenCreaterFactory : IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory
    {
        private readonly IAanslagBiljetEntryPdfRowFactory _rowEntryFactory;

        public AanslagBiljetIngevuldeAangifteRubriekenCreaterFactory(IAanslagBiljetEntryPdfRowFactory rowEntryFactory)
        {
            _rowEntryFactory = rowEntryFactory;
        }

        public ITableCreater Create(IAanslagBiljetSectie aanslagBiljetSectie, AanslagBiljetSectieColumnHeaders headers)
        {
            // Each call builds a new table object. The single row factory is shared across all of
            // them.
            return new AanslagBiljetIngevuldeAangifteRubriekenTable(_rowEntryFactory, aanslagBiljetSectie, headers);
        }
    }
}
