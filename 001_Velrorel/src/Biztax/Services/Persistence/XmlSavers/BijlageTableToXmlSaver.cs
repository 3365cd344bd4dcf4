/*
 * Writes one aangifte table into the given node: an id attribute from TableId, one "item" child
 * per row and one "rubriek" element per cell in that row, each cell filled by the injected rubriek
 * saver. The result has the shape table/item/rubriek.
 */
using System.Xml;
using Velrorel.Biztax.Aangiftes.Entities;
using System.Globalization;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;


namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public class BijlageTableToXmlSaver : XmlSaverBase<IAangifteTable>
    {
        #region Properties
        public IXmlSaver<IRubriek> RubriekToXmlSaver { get; set; }
        #endregion

        #region Constructor
        public BijlageTableToXmlSaver(IXmlSaver<IRubriek> rubriekToXmlSaver)
	    {
            RubriekToXmlSaver = rubriekToXmlSaver;
	    }
        #endregion

        #region Override (XmlSaverBase<IAangifteTable>)
        public override void Save(IAangifteTable table, XmlElement bijlageNode)
        {
            // Invariant formatting keeps the id text independent of the machine locale.
            bijlageNode.SetAttribute("id", table.TableId.ToString(CultureInfo.InvariantCulture));
         
            foreach(RubriekCollection rubriekCollection in table.GetRubriekRows())
            {
                XmlElement itemElement = CreateXmlElement("item");
                // A row with no rubrieken still produces an empty item element, so the XML keeps
                // the table's row count.
                foreach(IRubriek rubriek in rubriekCollection.Values)
                {
                    XmlElement rubriekElement = CreateXmlElement("rubriek");                  
                    RubriekToXmlSaver.Save(rubriek, XmlDocument, rubriekElement);
                    AddTo(itemElement, rubriekElement);
                }
                AddTo(bijlageNode, itemElement);
            }
        }
        #endregion
    }
}
