/*
 * Reads an IDossierContainer through Load and exposes its node-name provider, dossier version,
 * module and protocol. TryGetXmlNode looks up a named XmlNode using the out pattern. Each
 * IDossierXmlLoader receives this service in its Load method.
 */
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IDossierFromXmlLoaderService {
        DossierBiztaxModuleXmlNodeNameProvider XmlNodeNameProvider { get; }
        void Load(IDossierContainer container);

        System.Version DossierVersion { get; }
        BiztaxModules Module { get; }
        Berekeningsprotocol Protocol { get; }

        bool TryGetXmlNode(string name, out XmlNode node);
    }
}
