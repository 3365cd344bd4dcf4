/*
 * Loads a VenB dossier by running its section loaders, one after another, against one shared
 * IDossierFromXmlLoaderService. Load runs six loaders in a fixed list order. The
 * accounting-coupling loader is kept out of that list and runs only through
 * LoadKoppelingBoekhouding, which first gives it the AangifteManager. Reading the coupling section
 * therefore takes a separate call after Load.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
    public class VenbDossierFromXmlLoader : IDossierXmlLoader
    {
        public IAangifteFromDossierXmlLoader AangifteLoader { get; set; }
        public IVenbDirectFromDossierXmlLoader VenbDirectLoader { get; set; }
        public IDossierInfoFromDossierXmlLoader DossierInfoLoader { get; set; }
        public IBiztaxPersoonGegevensFromDossierXmlLoader BiztaxPersoonGegevensLoader { get; set; }
        public IBiztaxBijlagenFromDossierXmlLoader BiztaxBijlagenLoader { get; set; }
        public IVerworpenUitgavenFromDossierXmlLoader VerworpenUitgavenLoader { get; set; }
        public IKoppelingMetBoekhoudingFromDossierXmlLoader KoppelingBoekhoudingLoader { get; set; }

        public VenbDossierFromXmlLoader(IAangifteFromDossierXmlLoader aangifteLoader,
            IVenbDirectFromDossierXmlLoader venbDirectLoader,
            IDossierInfoFromDossierXmlLoader dossierInfoLoader,
            IBiztaxPersoonGegevensFromDossierXmlLoader biztaxPersoonGegevensLoader,
            IBiztaxBijlagenFromDossierXmlLoader biztaxBijlagenLoader,
            IVerworpenUitgavenFromDossierXmlLoader verworpenUitgavenLoader,
            IKoppelingMetBoekhoudingFromDossierXmlLoader koppelingBoekhoudingLoader)
        {
            AangifteLoader = aangifteLoader;
            VenbDirectLoader = venbDirectLoader;
            DossierInfoLoader = dossierInfoLoader;
            BiztaxPersoonGegevensLoader = biztaxPersoonGegevensLoader;
            BiztaxBijlagenLoader = biztaxBijlagenLoader;
            VerworpenUitgavenLoader = verworpenUitgavenLoader;
            KoppelingBoekhoudingLoader = koppelingBoekhoudingLoader;
        }

        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            // List order is the order of the Load calls, from aangifte first to verworpen uitgaven
            // last, and each loader reads its own section from the same service.
            var dossierxmlLoaders = new List<IDossierXmlLoader>
                                        {
                                            AangifteLoader,
                                            VenbDirectLoader,
                                            DossierInfoLoader,
                                            BiztaxPersoonGegevensLoader,
                                            BiztaxBijlagenLoader,
                                            VerworpenUitgavenLoader
                                        };
            Load(dossierxmlLoaders, xmlLoaderService);
        }

        /// <summary>
        /// Does nothing when no coupling loader was injected; otherwise the aangifte is set on the
        /// loader before its Load runs.
        /// </summary>
        public void LoadKoppelingBoekhouding(IDossierFromXmlLoaderService xmlLoaderService, Velrorel.Biztax.Entities.AangifteManager aangifte)
        {
            if(KoppelingBoekhoudingLoader != null)
            {
                KoppelingBoekhoudingLoader.SetAangifte(aangifte);
                KoppelingBoekhoudingLoader.Load(xmlLoaderService);
            }            
        }

        /// <summary>
        /// Calls Load on each loader in sequence order, passing the same service to each.
        /// </summary>
        private static void Load(IEnumerable<IDossierXmlLoader> loaders, IDossierFromXmlLoaderService xmlLoaderService)
        {
            foreach (var xmlLoader in loaders)
                xmlLoader.Load(xmlLoaderService);
        }
    }
}
