using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Services.BijlageFromDossier;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services
{
    /// <summary>
    /// Gives the printout of an annex of the Venb dossier that is open now: it follows the current
    /// dossier and hands each request to a BijlageFromDossierVenb over that dossier.
    /// </summary>
    public class BijlageFromDossierVenbService : IBijlageFromDossierService
    {
        private BijlageFromDossierVenb _bijlageFromDossier;

        public BijlageFromDossierVenbService(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            if (currentDossierContainer.Dossier != null)
                Handle((IDossierVenb)currentDossierContainer.Dossier);
            // A direct cast: a dossier of another module throws InvalidCastException.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierVenb)args.NewDossier);
        }

        public IPrintout GetPrintout(BiztaxAangifteNummers aangifteNummer)
        {
            if (_bijlageFromDossier == null) throw new InvalidOperationException("Er is geen dossier geopend.");
            return _bijlageFromDossier.GetPrintout(aangifteNummer);
        }

        private void Handle(IDossierVenb dossier)
        {
            _bijlageFromDossier = new BijlageFromDossierVenb(dossier);
        }
    }
}
