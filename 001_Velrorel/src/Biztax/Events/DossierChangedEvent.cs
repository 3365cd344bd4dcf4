/*
 * Event wrapping a changed dossier, typed both as T and as IDossierFile.
 */
namespace Velrorel.Biztax.Events
{
    using Velrorel.Biztax.Entities;
    using Velrorel.Core.Dossier;

    public class DossierChangedEvent<T> : IDossierChangedEvent<T> where T : IDossierBiztaxModule, IDossierFile
    {
        public T Dossier { get; private set; }
        
        public IDossierFile FileInfo { get; private set; }

        public DossierChangedEvent(T dossier)
        {
            Dossier = dossier;
            // The constraint on T makes every dossier an IDossierFile, so no cast is needed here.
            FileInfo = dossier;
        }
    }
}
