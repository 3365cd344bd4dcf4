/*
 * Reads an accounting link from an XML node into a given entity and returns an int.
 */
using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
    public interface IKoppelingBoekhoudingFromXmlLoader
    {
        int Load(XmlNode boekhoudingXml, IKoppelingMetBoekhouding boekhouding);
    }
}
