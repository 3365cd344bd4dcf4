/*
 * Forwards each call, with the annex number unchanged, to one of two injected services, the print
 * service or the documentation link service, and keeps no state of its own.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Prints an annex on its own, or opens the fiscal guide of the annex.
    /// </summary>
    public class FiscaleBijlageViewModelInfoService : IFiscaleBijlageViewModelInfoService
    {
        private readonly IBijlagePrintService _bijlagePrintService;
        private readonly IBiztaxFiscaleDocumentatieLinkService _documentatieLinkService;

        public FiscaleBijlageViewModelInfoService(IBijlagePrintService bijlagePrintService, IBiztaxFiscaleDocumentatieLinkService documentatieLinkService)
        {
            _bijlagePrintService = bijlagePrintService;
            _documentatieLinkService = documentatieLinkService;
        }

        public void Print(BiztaxAangifteNummers aangifteNummer)
        {
            // Returns nothing and checks no result; anything the print service throws reaches the
            // caller directly.
            _bijlagePrintService.PrintBijlageAsStandAlone(aangifteNummer);
        }

        public void ShowFiscaleDocumentatie(BiztaxAangifteNummers aangifteNummer)
        {
            // Same pass-through for the fiscal guide.
            _documentatieLinkService.Open(aangifteNummer);
        }
    }
}
