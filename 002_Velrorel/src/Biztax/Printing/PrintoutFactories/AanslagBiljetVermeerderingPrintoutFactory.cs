/*
 * Builds an AanslagBiljetVermeerderingPrintout from three injected factories and the
 * IAanslagBiljetVermeerdering passed to Create. Unlike the other aanslagbiljet factories, it also
 * takes the row factory first in its own constructor, and Create accepts only the Vermeerdering
 * type.
 */
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.Printing.Printouts;
using Velrorel.Biztax.Printing.Tables;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class AanslagBiljetVermeerderingPrintoutFactory : IAanslagBiljetVermeerderingPrintoutFactory
    {
        private readonly IAanslagBiljetEntryPdfRowFactory _aanslagBiljetEntryPdfRowFactory;
        private readonly IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory _ingevuldeAangifteRubriekenTableCreaterFactory;
        private readonly IAanslagBiljetAangifteRubriekenTableCreaterFactory _aangifteRubriekenTableCreaterFactory;

        public AanslagBiljetVermeerderingPrintoutFactory(IAanslagBiljetEntryPdfRowFactory aanslagBiljetEntryPdfRowFactory,
            IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory ingevuldeAangifteRubriekenTableCreaterFactory,
            IAanslagBiljetAangifteRubriekenTableCreaterFactory aangifteRubriekenTableCreaterFactory)
        {
            _aanslagBiljetEntryPdfRowFactory = aanslagBiljetEntryPdfRowFactory;
            _ingevuldeAangifteRubriekenTableCreaterFactory = ingevuldeAangifteRubriekenTableCreaterFactory;
            _aangifteRubriekenTableCreaterFactory = aangifteRubriekenTableCreaterFactory;
        }

        /// <summary>
        /// Creates a new printout on each call. Apart from the injected dependencies the factory
        /// keeps no state, so calls may come in any order and for any number of aanslagbiljetten.
        /// </summary>
        public IPrintout Create(IAanslagBiljetVermeerdering aanslagBiljet)
        {
            return new AanslagBiljetVermeerderingPrintout(_aanslagBiljetEntryPdfRowFactory, _ingevuldeAangifteRubriekenTableCreaterFactory,
                                             _aangifteRubriekenTableCreaterFactory, aanslagBiljet);
        }
    }
}
