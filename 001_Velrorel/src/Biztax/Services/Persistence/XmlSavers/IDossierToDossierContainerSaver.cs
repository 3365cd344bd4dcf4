/*
 * Contravariant saver that writes a T dossier into an IDossierContainer.
 */
using Velrorel.Core;
using Velrorel.Core.DossierContainer;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers {
    public interface IDossierToDossierContainerSaver<in T> where T : class {
        void Save(IDossierContainer container, T dossier);
    }
}
