/*
 * An IAangifteLoader whose source XmlNode is supplied through SetXml.
 */
using System.Xml;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IAangifteFromXmlLoader : IAangifteLoader {

        void SetXml(XmlNode node);
    }
}
