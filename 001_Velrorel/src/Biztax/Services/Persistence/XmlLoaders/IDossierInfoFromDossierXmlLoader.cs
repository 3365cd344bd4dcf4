/*
 * Dossier XML loader that exposes the loaded IDossierInfoVennootschap.
 */
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IDossierInfoFromDossierXmlLoader : IDossierXmlLoader {

        IDossierInfoVennootschap DossierInfoVennootschap { get; }
    }
}
