/*
 * Builds a standalone XML document holding every bijlage of a dossier: a 1.0 declaration, a
 * "bijlages" root and one "bijlage" element per entry in dossier.Bijlages. Each bijlage element
 * gets a bijlageId attribute, then its rubrieken, then its tables, all written by injected savers
 * that receive the same document. Unlike the XmlSaverBase savers, this class creates its elements
 * directly from the document it is building.
 */
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Core.Dossier;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen
{
    public class BijlageToXmlSaver
    {
        #region Properties
        public IXmlSaver<IRubriek> RubriekXmlSaver { get; set; }
        public IXmlSaver<IAangifteTable> BijlageTableSaver { get; set; }
        #endregion

        #region Constructor
        public BijlageToXmlSaver(IXmlSaver<IRubriek> rubriekXmlSaver, IXmlSaver<IAangifteTable> bijlageTableSaver)
        {
            RubriekXmlSaver = rubriekXmlSaver;
            BijlageTableSaver = bijlageTableSaver;
        }     
        #endregion

        #region Method
        public XmlDocument Save(IDossierBiztaxModule dossier)
        {
            XmlDocument doc = new XmlDocument();
            // Encoding and standalone are passed as null, so the declaration carries only the
            // version.
            XmlDeclaration declarationNode = doc.CreateXmlDeclaration("1.0", null, null);
            doc.AppendChild(declarationNode);

            XmlElement bijlagenElement = doc.CreateElement("bijlages");
            doc.AppendChild(bijlagenElement);

            // With no bijlages, the document contains only the declaration and an empty root.
            foreach (var bijlage in dossier.Bijlages)
            {
                XmlElement bijlageElement = doc.CreateElement("bijlage");
                CreateBijlageXml(bijlage, doc, bijlageElement);
                bijlagenElement.AppendChild(bijlageElement);
            }

            return doc;
        }

        /// <summary>
        /// Can also fill a bijlage element inside a caller's document; bijlageNode must have been
        /// created by that document, because XmlDocument rejects appending nodes from another
        /// document.
        /// </summary>
        public void CreateBijlageXml(IBijlage bijlage, XmlDocument document, XmlElement bijlageNode)
        {
            bijlageNode.SetAttribute("bijlageId", BiztaxAangifteNummer.GetBaseName(bijlage.Id));
            // Rubrieken are written before tables, which sets their order among the bijlage's
            // children.
            SaveBijlageRubrieken(bijlage, document, bijlageNode);
            SaveBijlageTables(bijlage, document, bijlageNode);
        }
        #endregion

        #region Private Methods   
        private void SaveBijlageTables(IBijlage bijlage, XmlDocument document, XmlNode bijlageNode)
        {
            foreach(IAangifteTable table in bijlage.Tabels)
            {
                XmlElement tableElement = document.CreateElement("table");
                BijlageTableSaver.Save(table, document, tableElement);   
                bijlageNode.AppendChild(tableElement);
            }
        }

        private void SaveBijlageRubrieken(IBijlage bijlage, XmlDocument document, XmlNode bijlageNode)
        {
            foreach(IRubriek rubriek in bijlage.Rubrieken.Values)
            {
                XmlElement rubriekElement = document.CreateElement("rubriek");
                RubriekXmlSaver.Save(rubriek, document, rubriekElement);
                bijlageNode.AppendChild(rubriekElement);
            }
        }
        #endregion                
    }
}
