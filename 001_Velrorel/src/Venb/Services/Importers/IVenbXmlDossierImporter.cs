/*
 * Loads a dossier from an XML file name, returns a bool, and is tagged load_dossier_via_xml.
 */
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;

namespace Velrorel.Venb.Services.Importers
{
    public interface IVenbXmlDossierImporter
    {
        [Count("load_dossier_via_xml")]
        bool LoadDossierAndImportData(string filename);
    }
}
