/*
 * Carries the dossier that was just made current, typed as any IDossierBiztaxModule.
 */
using System;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Domain
{
    public class CurrentDossierChangedEventArgs<T> : EventArgs where T : IDossierBiztaxModule

    {
        public T NewDossier { get; private set; }

        public CurrentDossierChangedEventArgs(T newDossier)
        {
            NewDossier = newDossier;
        }
    }
}
