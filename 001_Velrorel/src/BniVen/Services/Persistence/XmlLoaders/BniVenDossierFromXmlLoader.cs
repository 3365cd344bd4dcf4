/*
 * Runs the five dossier part loaders over one parsed XML loader service. Each loader keeps its own
 * result, which callers read afterwards through the loader properties.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;

namespace Velrorel.BniVen.Services.Persistence.XmlLoaders
{
    public class BniVenDossierFromXmlLoader : IDossierXmlLoader
    {
        public IAangifteFromDossierXmlLoader AangifteLoader { get; set; }
        public IDossierInfoFromDossierXmlLoader DossierInfoLoader { get; set; }
        public IBiztaxPersoonGegevensFromDossierXmlLoader BiztaxPersoonGegevensLoader { get; set; }
        public IBiztaxBijlagenFromDossierXmlLoader BiztaxBijlagenLoader { get; set; }
        public IVerworpenUitgavenFromDossierXmlLoader VerworpenUitgavenLoader { get; set; }

        public BniVenDossierFromXmlLoader(IAangifteFromDossierXmlLoader aangifteLoader, IDossierInfoFromDossierXmlLoader dossierInfoLoader, IBiztaxPersoonGegevensFromDossierXmlLoader biztaxPersoonGegevensLoader, IBiztaxBijlagenFromDossierXmlLoader biztaxBijlagenLoader, IVerworpenUitgavenFromDossierXmlLoader verworpenUitgavenLoader)
        {
            AangifteLoader = aangifteLoader;
            DossierInfoLoader = dossierInfoLoader;
            BiztaxPersoonGegevensLoader = biztaxPersoonGegevensLoader;
            BiztaxBijlagenLoader = biztaxBijlagenLoader;
            VerworpenUitgavenLoader = verworpenUitgavenLoader;
        }

        /// <summary>
        /// The loaders run in a fixed order: return, dossier info, person data, annexes, then
        /// disallowed expenses. A null loader throws NullReferenceException when its turn comes.
        /// </summary>
        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            var loaders = new List<IDossierXmlLoader> { AangifteLoader, DossierInfoLoader, BiztaxPersoonGegevensLoader, BiztaxBijlagenLoader, VerworpenUitgavenLoader };
            Load(loaders, xmlLoaderService);
        }

        /// <summary>
        /// Each loader receives the same service instance, so each reads the same parsed document.
        /// </summary>
        private static void Load(IEnumerable<IDossierXmlLoader> loaders, IDossierFromXmlLoaderService xmlLoaderService)
        {
            foreach (IDossierXmlLoader loader in loaders) loader.Load(xmlLoaderService);
        }
    }
}
