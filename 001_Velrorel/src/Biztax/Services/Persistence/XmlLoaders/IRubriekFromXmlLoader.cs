/*
 * TryLoadRubriekId reads an id from an XmlNode. One Load fills an existing IRubriek, and two Load
 * overloads return an IRubriekBase built from a node or from an id and a string value.
 */
using System.Xml;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IRubriekFromXmlLoader {        
        bool TryLoadRubriekId(XmlNode xmlNode, out int rubriekId);
        void Load(XmlNode xmlNode, IRubriek rubriek);
        IRubriekBase Load(XmlNode xmlNode);
        IRubriekBase Load(int rubriekId, string rubriekValue);
    }
}
