/*
 * Writes every rubriek in a RubriekCollection as a "code" child of the given aangifte element,
 * leaving each rubriek's own attributes to the injected rubriek saver.
 */
using Velrorel.Core.Domain.Rubrieken;
using System.Xml;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public class AangifteRubriekenToXmlSaver : XmlSaverBase<RubriekCollection>
    {
        #region Properties
        public IXmlSaver<IRubriek> RubriekSaver { get; set; }
        #endregion

        #region Constructor
        public AangifteRubriekenToXmlSaver(IXmlSaver<IRubriek> rubriekSaver)
        {
            RubriekSaver = rubriekSaver;
        }
        #endregion

        #region Override (XmlSaverBase<RubriekCollection>)
        public override void Save(RubriekCollection data, XmlElement element)
        {
            // An empty collection leaves the element without children.
            foreach (IRubriek rubriek in data.Values)
            {                
                AddRubriekNode(rubriek, element);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Save IRubriek to XML and adds the XML to the Aangifte Element
        /// </summary>
        private void AddRubriekNode(IRubriek rubriek, XmlElement aangifteElement)
        {
            XmlElement rubriekElement = CreateXmlElement("code");
            // The rubriek saver is given this saver's document, so the element it fills belongs to
            // the same document as aangifteElement and can be appended to it.
            RubriekSaver.Save(rubriek, XmlDocument, rubriekElement);
            AddTo(aangifteElement, rubriekElement);
        }
        #endregion
    }
}
