/*
 * Reads the company-data section of the dossier into a new company-info object and exposes it
 * through DossierInfoVennootschap.
 */
using System.IO;
using System.Xml;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads the company data (section "algemeen"); every dossier has it.
    /// </summary>
    public class DossierInfoFromDossierXmlLoader : IDossierInfoFromDossierXmlLoader
    {
        public DossierInfoFromXmlLoader DossierInfoLoader { get; set; }
        public IDossierInfoVennootschap DossierInfoVennootschap { get; private set; }

        public DossierInfoFromDossierXmlLoader(DossierInfoFromXmlLoader dossierInfoLoader)
        {
            DossierInfoLoader = dossierInfoLoader;
        }

        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            XmlNode node;
            // Unlike the other section loaders, a missing section throws IOException and stops
            // loading; DossierInfoVennootschap then keeps its earlier value, null on a first load.
            if (!xmlLoaderService.TryGetXmlNode(xmlLoaderService.XmlNodeNameProvider.DossierInfo, out node))
                throw new IOException("Geen dossier info aanwezig");

            DossierInfoVennootschap = DossierInfoLoader.Load(node);
        }
    }
}
