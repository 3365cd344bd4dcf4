/*
 * Dossier XML loader that exposes VenbDirect rubrieken, together with a separate
 * HasVenbDirectRubrieken flag.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IVenbDirectFromDossierXmlLoader : IDossierXmlLoader {

        bool HasVenbDirectRubrieken { get; }
        RubriekBaseCollection VenbDirectRubrieken { get; }
    }
}
