/*
 * Passes printout creation for a bijlage to IBijlageFromDossierService, which resolves the
 * aangifte number against the dossier; the factory itself holds no dossier state and adds no
 * logic.
 */
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class BijlagePrintoutFactory : IBijlagePrintoutFactory
    {
        private readonly IBijlageFromDossierService _bijlageFromDossierService;

        public BijlagePrintoutFactory(IBijlageFromDossierService bijlageFromDossierService)
        {
            _bijlageFromDossierService = bijlageFromDossierService;
        }

        public IPrintout Create(BiztaxAangifteNummers aangifteNummer)
        {
            return _bijlageFromDossierService.GetPrintout(aangifteNummer);
        }
    }
}
