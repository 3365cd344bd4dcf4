/*
 * Holds the BiztaxModules value it serves and the current dossier, and announces each new dossier
 * to subscribers. SetDossier rejects null, then stores the dossier before raising the event, so
 * handlers that read Dossier see the new one.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Domain
{
    public class CurrentDossierContainer : ICurrentDossierContainer
    {
        public BiztaxModules Module { get; private set; }

        public IDossierBiztaxModule Dossier { get; private set; }

        public CurrentDossierContainer(BiztaxModules module)
        {
            Module = module;
        }

        public void SetDossier(IDossierBiztaxModule dossier)
        {
            if (dossier == null) throw new ArgumentNullException("dossier");

            Dossier = dossier;
            // The event is raised on every call, even when the same dossier is set again.
            // Subscribers that attach later see only later calls.
            if (OnDossierChanged != null) OnDossierChanged(this, new CurrentDossierChangedEventArgs<IDossierBiztaxModule>(dossier));
        }

        public event EventHandler<CurrentDossierChangedEventArgs<IDossierBiztaxModule>> OnDossierChanged;
    }
}
