/*
 * Builds Rpb-module Biztax writer services for the dossier most recently announced by the
 * container's change event, which the constructor subscribes to. Create passes that dossier, Rpb
 * and the Biztax XBRL export to the base class's CreateFor.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Biztax
{
    public class BiztaxWriterServiceFactoryRpb : BiztaxServiceFactoryBase, IBiztaxWriterServiceFactory
    {
        private IDossierBiztaxModule _dossier;

        public BiztaxWriterServiceFactoryRpb(ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            currentDossierContainer.OnDossierChanged += (sender, args) =>
            {
                _dossier = args.NewDossier;
            };
        }

        public IBiztaxWriterService Create()
        {
            // Before the first dossier-changed event _dossier is still null, and null is passed on
            // to CreateFor.
            return CreateFor(_dossier, BiztaxModules.Rpb, XbrlExport.Biztax);
        }
    }
}
