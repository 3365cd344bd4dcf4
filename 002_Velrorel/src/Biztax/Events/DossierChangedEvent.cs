/*
 * Wraps a changed dossier and exposes the one object twice: as its own type T through Dossier, and
 * as its IDossierFile view through FileInfo.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Events
{
    public class DossierChangedEvent<T>
        : IDossierChangedEvent<T> where T : IDossierBiztaxModule, IDossierFile
    {
        public T Dossier { get; private set; }

        public IDossierFile FileInfo { get; private set; }

        public DossierChangedEvent(T dossier)
        {
            Dossier = dossier;
            FileInfo = dossier;
        }
    }
}
