/*
 * Writes all verworpen uitgaven grouped by rubriek. For each rubriek id returned by the
 * collection's RubriekenProviderService, it adds a "categorie" element whose code attribute holds
 * the id and which contains one "uitgave" element per expense, filled by the injected
 * single-expense saver. Ids are visited in the order the provider returns them, which determines
 * the order of the categorie elements.
 */
using System.Collections.Generic;
using Velrorel.Core.Domain.Rubrieken;
using System.Xml;
using Velrorel.Core.Dossier;
using System.Globalization;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public class VerworpenUitgavenToXmlSaver : XmlSaverBase<IVerworpenUitgaven>
    {
        #region Properties
        public IXmlSaver<IVerworpenUitgave> VerworpenUitgaveSaver { get; set; }
        #endregion

        #region Constructor
        public VerworpenUitgavenToXmlSaver(IXmlSaver<IVerworpenUitgave> verworpenUitgaveSaver)
        {
            VerworpenUitgaveSaver = verworpenUitgaveSaver;
        }
        #endregion

        #region Override (XmlSaverBase<IVerworpenUitgaven>)
        public override void Save(IVerworpenUitgaven verworpenUitgaven, XmlElement element)
        {
            foreach(int rubriekId in verworpenUitgaven.RubriekenProviderService.GetRubrieken())
            {
                SaveVerworpenUitgavenPerRubriek(verworpenUitgaven, element, rubriekId);
            }            
        }
        #endregion

        #region Methods
        private void SaveVerworpenUitgavenPerRubriek(IVerworpenUitgaven verworpenUitgaven, XmlElement element, int rubriekId)
        {
            IList<IVerworpenUitgave> verworpenUitgavenPerRubriek;
            // An id for which TryGetVerworpenUitgaven returns false produces no categorie element;
            // an id that returns an empty list still produces an empty categorie.
            if (verworpenUitgaven.TryGetVerworpenUitgaven(rubriekId, out verworpenUitgavenPerRubriek))
            {
                XmlElement verworpenUitgavenPerRubriekElement = CreateRubriekXmlElement(rubriekId);
                foreach (IVerworpenUitgave vu in verworpenUitgavenPerRubriek)
                {
                    AddTo(verworpenUitgavenPerRubriekElement, CreateVerworpenUitgaveXml(vu, verworpenUitgavenPerRubriekElement));
                }
                AddTo(element, verworpenUitgavenPerRubriekElement);
            }
        }

        private XmlElement CreateVerworpenUitgaveXml(IVerworpenUitgave vu, XmlElement verworpenUitgavenPerRubriekElement)
        {
            XmlElement verworpenUitgaveElement = CreateXmlElement("uitgave");
            // The single-expense saver receives this saver's document, so the uitgave element and
            // the categorie it is appended to belong to the same document.
            VerworpenUitgaveSaver.Save(vu, XmlDocument, verworpenUitgaveElement);
            return verworpenUitgaveElement;            
        }

        private XmlElement CreateRubriekXmlElement(int rubriekId)
        {
            XmlElement item = CreateXmlElement("categorie");
            // For example, rubriek id 42 gives categorie code="42"; invariant formatting keeps the
            // digits independent of the machine locale.
            item.SetAttribute("code", rubriekId.ToString(CultureInfo.InvariantCulture));
            return item;
        }

        #endregion
    }
}
