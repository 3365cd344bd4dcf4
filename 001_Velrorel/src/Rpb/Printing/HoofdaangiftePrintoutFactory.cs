/*
 * Produces the printout of the main RPB return for whichever dossier is currently open. The
 * constructor subscribes to the container's dossier-changed event to track the dossier. Create
 * then wraps that dossier's HoofdAangifte in an AangifteManager and passes it to a new
 * AangifteRpbPrintout.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Rpb.Entities.Aangifte;

namespace Velrorel.Rpb.Printing
{
    public class HoofdaangiftePrintoutFactory : IHoofdaangiftePrintoutFactory
    {
        private readonly IBijlageRowsInHoofdAangifteService _bijlageRowsInHoofdAangifteService;
        private IDossierBiztaxModule _dossier;

        public HoofdaangiftePrintoutFactory(IBijlageRowsInHoofdAangifteService bijlageRowsInHoofdAangifteService, ICurrentDossierContainer currentDossierContainer)
        {
            if (bijlageRowsInHoofdAangifteService == null) throw new ArgumentNullException("bijlageRowsInHoofdAangifteService");
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            _bijlageRowsInHoofdAangifteService = bijlageRowsInHoofdAangifteService;
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        /// <summary>
        /// Requires that a dossier-changed event has fired; until then _dossier is null and this
        /// line throws NullReferenceException.
        /// </summary>
        public IPrintout Create()
        {
            return new AangifteRpbPrintout(new AangifteManager(_dossier.HoofdAangifte), _bijlageRowsInHoofdAangifteService);
        }
    }
}
