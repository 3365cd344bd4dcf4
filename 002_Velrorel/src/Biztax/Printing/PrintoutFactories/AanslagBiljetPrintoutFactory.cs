/*
 * Builds an AanslagBiljetPrintout for a given IAanslagBiljet by passing it to the printout's
 * constructor together with three injected row and table factories. The factory keeps no
 * per-dossier state, so each Create call yields a new printout for whichever aanslagbiljet it
 * receives. Every printout it creates shares the same injected factory instances.
 */
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing.Printouts;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class AanslagBiljetPrintoutFactory : IAanslagBiljetPrintoutFactory
    {
        private readonly IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory _ingevuldeAangifteRubriekenTableCreaterFactory;
        private readonly IAanslagBiljetAangifteRubriekenTableCreaterFactory _aangifteRubriekenTableCreaterFactory;
        private readonly IAanslagBiljetEntryPdfRowFactory _aanslagBiljetEntryPdfRowFactory;

        public AanslagBiljetPrintoutFactory(IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory ingevuldeAangifteRubriekenTableCreaterFactory,
            IAanslagBiljetAangifteRubriekenTableCreaterFactory aangifteRubriekenTableCreaterFactory,
            IAanslagBiljetEntryPdfRowFactory aanslagBiljetEntryPdfRowFactory)
        {
            _ingevuldeAangifteRubriekenTableCreaterFactory = ingevuldeAangifteRubriekenTableCreaterFactory;
            _aangifteRubriekenTableCreaterFactory = aangifteRubriekenTableCreaterFactory;
            _aanslagBiljetEntryPdfRowFactory = aanslagBiljetEntryPdfRowFactory;
        }

        /// <summary>
        /// The printout constructor takes its arguments in a different order from this class: the
        /// row factory comes first, then the Ingevulde table factory, then the plain rubrieken
        /// table factory.
        /// </summary>
        public IPrintout Create(IAanslagBiljet aanslagBiljet)
        {
            return new AanslagBiljetPrintout(_aanslagBiljetEntryPdfRowFactory, _ingevuldeAangifteRubriekenTableCreaterFactory,
                                             _aangifteRubriekenTableCreaterFactory, aanslagBiljet);
        }
    }
}
