/*
 * Writes an accounting link and its enabled flag into an XmlElement; the XmlDocument is passed
 * because new XML nodes are created from a document.
 */
using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Venb.Services.Persistence.XmlSavers
{
    public interface IKoppelingBoekhoudingToXmlSaver
    {
        void Save(IKoppelingMetBoekhouding koppelingBoekhoudingManager, bool isKoppelingEnabled, XmlElement element, XmlDocument doc);
    }
}
