/*
 * Dossier XML loader that exposes the loaded aangifte rubrieken as a RubriekBaseCollection.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IAangifteFromDossierXmlLoader : IDossierXmlLoader {
        RubriekBaseCollection AangifteRubrieken { get; }
    }
}
