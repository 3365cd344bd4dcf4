/*
 * Builds the printout for the main return of the most recent dossier announced by the dossier
 * container, pairing an AangifteManager over that return with the injected attachment-row service.
 * The dossier arrives only through the change event, so Create works only after at least one
 * change has fired. Before that, _dossier is null.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.BniVen.Entities;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.BniVen.Entities.Aangifte;

namespace Velrorel.BniVen.Printing
{
    public class HoofdaangiftePrintoutFactory : IHoofdaangiftePrintoutFactory
    {
        private readonly IBijlageRowsInHoofdAangifteService _bijlageRowsInHoofdAangifteService;
        private IDossierBiztaxModule _dossier;

        public HoofdaangiftePrintoutFactory(IBijlageRowsInHoofdAangifteService bijlageRowsInHoofdAangifteService,
                                            ICurrentDossierContainer currentDossierContainer)
        {
            if (bijlageRowsInHoofdAangifteService == null) throw new ArgumentNullException("bijlageRowsInHoofdAangifteService");
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            _bijlageRowsInHoofdAangifteService = bijlageRowsInHoofdAangifteService;
            // Keeps the factory pointed at the newest dossier; each change only replaces this
            // reference.
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        public IPrintout Create()
        {
            // HoofdAangifte is read when Create is called, so each printout reflects the dossier
            // current at that moment.
            return new AangifteBniVenPrintout(new AangifteManager(_dossier.HoofdAangifte), _bijlageRowsInHoofdAangifteService);
        }
    }
}
