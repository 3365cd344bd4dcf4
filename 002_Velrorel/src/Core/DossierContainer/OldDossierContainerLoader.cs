using System.IO;

namespace Velrorel.Core.DossierContainer
{
    /// <summary>
    /// Het oude formaat van voor de zip-container: het bestand is zelf de dossier.xml.
    /// Een bestand dat geen xml is (zip, versleuteld) geeft een InvalidDataException, zodat de
    /// DossierContainerChainLoader de volgende loader probeert.
    /// </summary>
    public class OldDossierContainerLoader : IDossierContainerLoader
    {
        public const string DossierXmlEntry = "dossier.xml";

        public void Load(IDossierContainer container, string filename)
        {
            var data = File.ReadAllBytes(filename);
            if (!IsXml(data))
                throw new InvalidDataException("Geen dossier in het oude formaat: " + filename);

            container.Clear();
            container.Create(DossierXmlEntry);
            using (var stream = container.OpenWrite(DossierXmlEntry))
            {
                stream.Write(data, 0, data.Length);
            }
        }

        public void Save(IDossierContainer container, string filename)
        {
            using (var stream = container.OpenRead(DossierXmlEntry))
            using (var fileStream = File.Create(filename))
            {
                stream.CopyTo(fileStream);
            }
        }

        /// <summary>
        /// Xml begint (na een eventuele UTF-8 BOM en witruimte) met '&lt;'.
        /// </summary>
        private static bool IsXml(byte[] data)
        {
            var i = 0;
            if (data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF) i = 3;
            while (i < data.Length && (data[i] == ' ' || data[i] == '\t' || data[i] == '\r' || data[i] == '\n')) i++;
            return i < data.Length && data[i] == '<';
        }
    }
}
