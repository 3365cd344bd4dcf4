/*
 * Loads the accounting-coupling section of a dossier into the IKoppelingMetBoekhouding instance
 * given at construction. Load resets that instance and the flag, then looks up the section through
 * the loader service's node-name provider. It hands parsing to the injected
 * IKoppelingBoekhoudingFromXmlLoader only when the section exists.
 */
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
    public class KoppelingMetBoekhoudingFromDossierXmlLoader : IKoppelingMetBoekhoudingFromDossierXmlLoader, IDossierXmlLoader
    {
        public IKoppelingBoekhoudingFromXmlLoader KoppelingBoekhoudingFromXmlLoader { get; set; }
        public bool HasKoppelingMetBoekhouding { get; private set; }
        public IKoppelingMetBoekhouding KoppelingMetBoekhouding { get; private set; }
        public AangifteManager AangifteManager { get; set; }

        public KoppelingMetBoekhoudingFromDossierXmlLoader(IKoppelingBoekhoudingFromXmlLoader koppelingBoekhoudingFromXmlLoader, IKoppelingMetBoekhouding koppelingBoekhouding)
        {
            KoppelingBoekhoudingFromXmlLoader = koppelingBoekhoudingFromXmlLoader;
            KoppelingMetBoekhouding = koppelingBoekhouding;
            HasKoppelingMetBoekhouding = false;
        }

        /// <summary>
        /// VenbDossierFromXmlLoader calls this right before Load.
        /// </summary>
        public void SetAangifte(AangifteManager aangifteManager)
        {
            AangifteManager = aangifteManager;
        }

        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            // The target is reset before the lookup, so the reset also happens for a dossier with
            // no coupling section, and in that case the flag stays false.
            KoppelingMetBoekhouding.Remove();
            HasKoppelingMetBoekhouding = false;

            XmlNode koppelingMetBoekhoudingNode;
            // HasKoppelingMetBoekhouding is set once a section is found and loaded.
            if (xmlLoaderService.TryGetXmlNode(xmlLoaderService.XmlNodeNameProvider.KoppelingMetBoekhouding, out koppelingMetBoekhoudingNode))
            {
                KoppelingBoekhoudingFromXmlLoader.Load(koppelingMetBoekhoudingNode, KoppelingMetBoekhouding);
                HasKoppelingMetBoekhouding = true;
            }
        }
    }
}
