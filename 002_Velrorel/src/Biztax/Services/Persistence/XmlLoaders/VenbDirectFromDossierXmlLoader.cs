/*
 * Loads the VenbDirect rubrieken into a shared collection and records whether the dossier had that
 * section at all. Callers can then tell "absent" apart from "present but empty".
 */
using System.Xml;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads the VenbDirect section, which a dossier only has when it uses VenbDirect.
    /// </summary>
    public class VenbDirectFromDossierXmlLoader : IVenbDirectFromDossierXmlLoader
    {
        public IAangifteFromXmlLoader AangifteLoader { get; set; }
        public bool HasVenbDirectRubrieken { get; private set; }
        public RubriekBaseCollection VenbDirectRubrieken { get; private set; }

        public VenbDirectFromDossierXmlLoader(IAangifteFromXmlLoader aangifteLoader, RubriekBaseCollection venbDirectRubrieken)
        {
            AangifteLoader = aangifteLoader;
            VenbDirectRubrieken = venbDirectRubrieken;
        }

        public void Load(IDossierFromXmlLoaderService xmlLoaderService)
        {
            // Cleared first so the collection never holds rubrieken from a dossier loaded earlier,
            // whether or not this dossier has the section.
            VenbDirectRubrieken.Clear();

            XmlNode node;
            // The flag records only that the section exists; a section with no codes still sets it
            // to true while the collection stays empty.
            HasVenbDirectRubrieken = xmlLoaderService.TryGetXmlNode(xmlLoaderService.XmlNodeNameProvider.VenbDirect, out node);
            if (HasVenbDirectRubrieken)
            {
                AangifteLoader.SetXml(node);
                AangifteLoader.LoadRubrieken(VenbDirectRubrieken);
            }
        }
    }
}
