/*
 * Dossier XML loader that exposes the loaded IVerworpenUitgaven.
 */
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IVerworpenUitgavenFromDossierXmlLoader : IDossierXmlLoader {

        IVerworpenUitgaven VerworpenUitgaven { get; }
    }
}
