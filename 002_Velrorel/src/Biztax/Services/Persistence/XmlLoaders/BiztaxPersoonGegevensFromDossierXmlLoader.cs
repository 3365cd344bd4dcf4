/*
 * Passes the dossier's Biztax contact-person section to the injected parser. The parser fills, in
 * place, the person object supplied at construction. A missing section is not an error: the person
 * keeps whatever values it held before the call.
 */
using System.Xml;
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Fills the given contact person from section "biztaxContactPersoon"; without it the person
    /// stays as given.
    /// </summary>
    public class BiztaxPersoonGegevensFromDossierXmlLoader : IBiztaxPersoonGegevensFromDossierXmlLoader
    {
        public BiztaxPersoonGegevensFromXmlLoader PersoonGegevensLoader { get; set; }
        public BiztaxPersoonGegevens BiztaxPersoonGegevens { get; private set; }

        public BiztaxPersoonGegevensFromDossierXmlLoader(BiztaxPersoonGegevensFromXmlLoader persoonGegevensLoader, BiztaxPersoonGegevens biztaxPersoonGegevens)
        {
            PersoonGegevensLoader = persoonGegevensLoader;
            BiztaxPersoonGegevens = biztaxPersoonGegevens;
        }

        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            XmlNode node;
            // The node name comes from the loader service's provider, so the saver and this loader
            // agree on it only through that provider.
            if (xmlLoaderService.TryGetXmlNode(xmlLoaderService.XmlNodeNameProvider.BiztaxPersoon, out node))
                PersoonGegevensLoader.Load(node, BiztaxPersoonGegevens);
        }
    }
}
