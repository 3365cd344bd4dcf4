/*
 * Dossier XML loader that exposes the loaded data as a concrete BiztaxPersoonGegevens.
 */
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IBiztaxPersoonGegevensFromDossierXmlLoader : IDossierXmlLoader {

        BiztaxPersoonGegevens BiztaxPersoonGegevens { get; }
    }
}
