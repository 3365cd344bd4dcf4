/*
 * Contravariant saver that writes T data under a given XmlElement of an XmlDocument.
 */
using System.Xml;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers {
    public interface IXmlSaver<in T> {

        void Save(T data, XmlDocument doc, XmlElement element);

    }
}
