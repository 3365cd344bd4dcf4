/*
 * Produces the printout of the main declaration for whichever dossier is current. The dossier is
 * not passed in but tracked through the container's change event, so Create uses the last dossier
 * announced before the call.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Rpb.Entities.Aangifte;
using Velrorel.Biztax.Domain;

namespace Velrorel.Rpb.Printing
{
    public class HoofdaangiftePrintoutFactory : IHoofdaangiftePrintoutFactory
    {
        #region Fields

        private readonly IBijlageRowsInHoofdAangifteService _bijlageRowsInHoofdAangifteService;
        private IDossierBiztaxModule _dossier;

        #endregion

        public HoofdaangiftePrintoutFactory(IBijlageRowsInHoofdAangifteService bijlageRowsInHoofdAangifteService, ICurrentDossierContainer currentDossierContainer)
        {
            if (bijlageRowsInHoofdAangifteService == null)
                throw new ArgumentNullException("bijlageRowsInHoofdAangifteService");
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            _bijlageRowsInHoofdAangifteService = bijlageRowsInHoofdAangifteService;
            // Until the first OnDossierChanged fires, _dossier stays null and Create throws when
            // it dereferences it.
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        #region IHoofdaangiftePrintoutFactory Members

        public IPrintout Create()
        {
            // A fresh manager is built on each call around the current main declaration, so no
            // state carries over between printouts.
            var manager = new AangifteManager(_dossier.HoofdAangifte);
            return new AangifteRpbPrintout(manager, _bijlageRowsInHoofdAangifteService);
        }

        #endregion
    }
}
