/*
 * Supplies printable fiscal attachments for the dossier that is currently open. The constructor
 * subscribes to the dossier container's change event and stores each new dossier, cast to
 * IDossierRpb, through Handle; GetPrintout later reads that stored dossier.
 */
using System;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Printing;

namespace Velrorel.Rpb.Services
{
    internal class BijlageFromDossierRpbService : IBijlageFromDossierService
    {
        public IDossierRpb Dossier { get; set; }

        public BijlageFromDossierRpbService(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierRpb) args.NewDossier);
        }

        public IPrintout GetPrintout(BiztaxAangifteNummers aangifteNummer)
        {
            switch (aangifteNummer)
            {
                case BiztaxAangifteNummers.Aangifte274APT8:
                    // Only the 274A&PT8 declaration has a real printout here, and it reads
                    // Dossier, so a dossier must have been set first.
                    return new Velrorel.Biztax.Aangiftes.Printouts.Bijlage274APT8Printout(Dossier.Bijlage274APT8);
            }
            // Any other declaration number gets a placeholder that is not filled in and adds
            // nothing to the print document.
            return new NoBijlagePrintout();
        }

        public void Handle(IDossierRpb dossier)
        {
            Dossier = dossier;
        }

        public class NoBijlagePrintout : IPrintout
        {
            public bool IsIngevuld { get { return false; } }

            public void AddTo(PrintDocument doc)
            {
            }
        }
    }
}
