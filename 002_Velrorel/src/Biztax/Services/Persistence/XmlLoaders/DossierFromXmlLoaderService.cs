using System;
using System.IO;
using System.Xml;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
    /// <summary>
    /// Reads "dossier.xml" of the container once; the part loaders then take their sections from
    /// it. The root element carries the version, the module and the protocol (0 = old system).
    /// </summary>
    public class DossierFromXmlLoaderService : IDossierFromXmlLoaderService
    {
        private const string DossierXmlFile = "dossier.xml";

        private XmlNode _dossierNode;

        public DossierBiztaxModuleXmlNodeNameProvider XmlNodeNameProvider { get; private set; }
        public Version DossierVersion { get; private set; }
        public BiztaxModules Module { get; private set; }
        public Berekeningsprotocol Protocol { get; private set; }

        public DossierFromXmlLoaderService()
        {
            XmlNodeNameProvider = new DossierBiztaxModuleXmlNodeNameProvider();
        }

        /// <summary>
        /// A file without module attribute is a Venb dossier (the only module then), one without
        /// protocol attribute predates the reform and uses the old system.
        /// </summary>
        public void Load(IDossierContainer container)
        {
            if (!container.Exists(DossierXmlFile))
                throw new IOException("dossier.xml entry not present");

            var xml = new XmlDocument { XmlResolver = null };
            using (var stream = container.OpenRead(DossierXmlFile))
            {
                xml.Load(stream);
            }

            _dossierNode = xml.SelectSingleNode(XmlNodeNameProvider.Dossier);
            if (_dossierNode == null)
                throw new IOException("dossier.xml has no dossier element");

            var versie = GetAttribute("versie");
            DossierVersion = versie != null ? new Version(versie) : null;

            BiztaxModules module;
            Module = Enum.TryParse(GetAttribute("module"), out module) ? module : BiztaxModules.Venb;

            var protocol = GetAttribute("protocol");
            Protocol = protocol == null || protocol == "0" ? Berekeningsprotocol.OudSysteem : Berekeningsprotocol.HervormingVenbVanaf2019;
        }

        public bool TryGetXmlNode(string name, out XmlNode node)
        {
            node = _dossierNode != null ? _dossierNode.SelectSingleNode(name) : null;
            return node != null;
        }

        private string GetAttribute(string name)
        {
            var attribute = _dossierNode.Attributes != null ? _dossierNode.Attributes[name] : null;
            return attribute != null ? attribute.Value : null;
        }
    }
}
