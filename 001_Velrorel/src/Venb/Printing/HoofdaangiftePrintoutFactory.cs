/*
 * Builds the printout of the main declaration for the dossier most recently announced by the
 * container, wrapping its HoofdAangifte in an AangifteManager and handing that, with the
 * bijlage-rows service, to AangifteVenbPrintout.
 */
#region

using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Core.Domain.Aangiftes;

#endregion

namespace Velrorel.Venb.Printing
{
    public class HoofdaangiftePrintoutFactory : IHoofdaangiftePrintoutFactory
    {
        private readonly IBijlageRowsInHoofdAangifteService _bijlageRowsInHoofdAangifteService;
        /// <summary>
        /// Only the dossier-change handler sets this, so Create needs at least one change to have
        /// been raised first; until then it is null.
        /// </summary>
        private IDossierBiztaxModule _dossier;

        public HoofdaangiftePrintoutFactory(IBijlageRowsInHoofdAangifteService bijlageRowsInHoofdAangifteService, ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            _bijlageRowsInHoofdAangifteService = bijlageRowsInHoofdAangifteService ?? throw new ArgumentNullException("bijlageRowsInHoofdAangifteService");
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        public IPrintout Create()
        {
            var hoofdAangifte = _dossier.HoofdAangifte;
            // Each call gets its own manager, so no manager state carries over between printouts.
            var aangifteManagerHA = new AangifteManager(hoofdAangifte);
            return new Venb.Entities.Aangifte.AangifteVenbPrintout(aangifteManagerHA, _bijlageRowsInHoofdAangifteService);
        }
    }
}
