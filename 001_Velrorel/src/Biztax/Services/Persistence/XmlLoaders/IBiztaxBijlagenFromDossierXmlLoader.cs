/*
 * Dossier XML loader that exposes the loaded BiztaxBijlagen.
 */
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IBiztaxBijlagenFromDossierXmlLoader : IDossierXmlLoader {
        BiztaxBijlagen BiztaxBijlagen { get; }
    }
}
