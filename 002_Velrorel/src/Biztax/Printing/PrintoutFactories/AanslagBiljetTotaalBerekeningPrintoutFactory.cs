/*
 * Builds an AanslagBiljetTotaalBerekeningPrintout for a given IAanslagBiljet from three injected
 * factories. Its dependency types are written with partial namespace prefixes (Tables,
 * Creation.Factories, Printouts) instead of using directives, and C# resolves them by searching
 * outward from the enclosing Velrorel.Biztax.Printing.PrintoutFactories namespace.
 */
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class AanslagBiljetTotaalBerekeningPrintoutFactory : IAanslagBiljetTotaalBerekeningPrintoutFactory
    {

        private readonly Tables.IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory _ingevuldeAangifteRubriekenTableCreaterFactory;
        private readonly Tables.IAanslagBiljetAangifteRubriekenTableCreaterFactory _aangifteRubriekenTableCreaterFactory;
        private readonly Creation.Factories.IAanslagBiljetEntryPdfRowFactory _aanslagBiljetEntryPdfRowFactory;

        public AanslagBiljetTotaalBerekeningPrintoutFactory(Tables.IAanslagBiljetIngevuldeAangifteRubriekenTableCreaterFactory ingevuldeAangifteRubriekenTableCreaterFactory,
            Tables.IAanslagBiljetAangifteRubriekenTableCreaterFactory aangifteRubriekenTableCreaterFactory,
            Creation.Factories.IAanslagBiljetEntryPdfRowFactory aanslagBiljetEntryPdfRowFactory)
        {
            _ingevuldeAangifteRubriekenTableCreaterFactory = ingevuldeAangifteRubriekenTableCreaterFactory;
            _aangifteRubriekenTableCreaterFactory = aangifteRubriekenTableCreaterFactory;
            _aanslagBiljetEntryPdfRowFactory = aanslagBiljetEntryPdfRowFactory;
            
        }

        /// <summary>
        /// Holds no dossier state: every call creates a fresh printout that shares the injected
        /// factories, and the row factory is passed first, ahead of the two table factories.
        /// </summary>
        public IPrintout Create(IAanslagBiljet aanslagBiljet)
        {
            return new Printouts.AanslagBiljetTotaalBerekeningPrintout(_aanslagBiljetEntryPdfRowFactory, _ingevuldeAangifteRubriekenTableCreaterFactory,
                                                     _aangifteRubriekenTableCreaterFactory, aanslagBiljet);
        }
    }
}
