/*
 * Creates AanslagBiljetAangifteRubriekenTable instances for a given section and header choice.
 * Every table it creates receives the row factory that was injected into the factory's
 * constructor.
 */
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Printing.Elements;
using RalnoTia.Core.PrintBase;

namespace Velrorel.Biztax.Printing.Tables
{
    public class AanslagBiljetAangifteRubriekenTableCreaterFactory : IAanslagBiljetAangifteRubriekenTableCreaterFactory
    {
        private readonly IAanslagBiljetEntryPdfRowFactory _rowEntryFactory;

        public AanslagBiljetAangifteRubriekenTableCreaterFactory(IAanslagBiljetEntryPdfRowFactory rowEntryFactory)
        {
            _rowEntryFactory = rowEntryFactory;
        }

        public ITableCreater Create(IAanslagBiljetSectie aanslagBiljetSectie, AanslagBiljetSectieColumnHeaders headers)
        {
            // Each call returns a fresh table. All tables from this factory share the same row
            // factory instance.
            return new AanslagBiljetAangifteRubriekenTable(_rowEntryFactory, aanslagBiljetSectie, headers);
        }
    }
}
