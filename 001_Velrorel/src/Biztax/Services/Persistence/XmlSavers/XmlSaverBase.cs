/*
 * Base class for the XML savers: the three-argument Save records the target document and then
 * calls the subclass's two-argument Save, whose helpers create elements from that recorded
 * document.
 */
using System.Xml;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public abstract class XmlSaverBase<T> : IXmlSaver<T>
    {
        #region Properties
        public XmlDocument XmlDocument { get; set; }        
        #endregion

        #region Methods
        public void Save(T data, XmlDocument xmlDoc, XmlElement element)
        {
            XmlDocument = xmlDoc;
            Save(data, element);
        }

        public XmlElement CreateXmlElement(string name)
        {
            // XmlDocument stays null until Save with a document has run or the property is set
            // directly, so calling the helpers before that fails.
            return XmlDocument.CreateElement(name);
        }

        public XmlElement CreateXmlElement(string name, string value)
        {
            XmlElement element = CreateXmlElement(name); 
            element.InnerText = value;
            return element;
        }

        public void AddTo(XmlElement root, XmlElement subElement)
        {
            root.AppendChild(subElement);
        }

        #endregion

        #region Abstract Methods

        public abstract void Save(T data, XmlElement element);
        #endregion
    }
}
