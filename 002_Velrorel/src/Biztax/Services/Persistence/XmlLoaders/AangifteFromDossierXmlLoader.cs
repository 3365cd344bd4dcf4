/*
 * Loads the main return's rubrieken from the dossier's return section into one shared collection.
 * The work goes to the injected section loader, which is first pointed at the node and then asked
 * for the rubrieken, in that order.
 */
using System.Xml;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads the rubrieken of the main return (section "codes") into AangifteRubrieken, which is
    /// emptied first.
    /// </summary>
    public class AangifteFromDossierXmlLoader : IAangifteFromDossierXmlLoader
    {
        public IAangifteFromXmlLoader AangifteLoader { get; set; }
        public RubriekBaseCollection AangifteRubrieken { get; private set; }

        public AangifteFromDossierXmlLoader(IAangifteFromXmlLoader aangifteLoader, RubriekBaseCollection aangifteRubrieken)
        {
            AangifteLoader = aangifteLoader;
            AangifteRubrieken = aangifteRubrieken;
        }

        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            // Clearing first means a dossier without the section yields an empty collection, not
            // the rubrieken left over from a previously loaded dossier.
            AangifteRubrieken.Clear();

            XmlNode node;
            if (xmlLoaderService.TryGetXmlNode(xmlLoaderService.XmlNodeNameProvider.Aangifte, out node))
            {
                AangifteLoader.SetXml(node);
                AangifteLoader.LoadRubrieken(AangifteRubrieken);
            }
        }
    }
}
