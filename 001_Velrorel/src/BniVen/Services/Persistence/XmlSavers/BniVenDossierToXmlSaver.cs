/*
 * Serializes the main parts of a corporate tax dossier into one XML document. SetDossierData first
 * copies the dossier's return, dossier info, disallowed expenses, person data and annexes into
 * write-only properties. Save then writes a root "dossier" element with version, module and
 * protocol attributes and one child element per part, each filled by its injected saver. Save
 * reads those properties rather than its argument, so the two calls must be made with the same
 * dossier and in that order.
 */
using System;
using System.Xml;
using Velrorel.BniVen.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.BniVen.Services.Persistence.XmlSavers
{
    public class BniVenDossierToXmlSaver
    {
        public IXmlSaver<RubriekCollection> AangifteSaver { get; set; }
        public IXmlSaver<Core.Entities.IDossierInfoVennootschap> DossierInfoSaver { get; set; }
        public IXmlSaver<Biztax.Entities.VerworpenUitgaven.IVerworpenUitgaven> VerworpenUitgavenSaver { get; set; }
        public IXmlSaver<Core.Entities.IBiztaxPersoonGegevens> BiztaxPersoonGegevensSaver { get; set; }
        public IXmlSaver<Core.Entities.IBiztaxBijlagen> BiztaxBijlagenSaver { get; set; }
        /// <summary>
        /// Supplies the element names of the five part nodes written by Save.
        /// </summary>
        public DossierBiztaxModuleXmlNodeNameProvider XmlNameProvider { get; set; }

        /// <summary>
        /// These setters feed Save; the part data Save writes comes only from these values.
        /// </summary>
        public Version DossierVersion { private get; set; }
        public IAangifte Aangifte { private get; set; }
        public Core.Entities.IDossierInfoVennootschap DossierInfoVennootschap { private get; set; }
        public Biztax.Entities.VerworpenUitgaven.IVerworpenUitgaven VerworpenUitgaven { private get; set; }
        public Core.Entities.IBiztaxPersoonGegevens BiztaxPersoonGegevens { private get; set; }
        public Core.Entities.IBiztaxBijlagen BiztaxBijlagen { private get; set; }

        public BniVenDossierToXmlSaver(IXmlSaver<RubriekCollection> aangifteSaver, IXmlSaver<Core.Entities.IDossierInfoVennootschap> dossierInfoSaver, IXmlSaver<Biztax.Entities.VerworpenUitgaven.IVerworpenUitgaven> verworpenUitgavenSaver, IXmlSaver<Core.Entities.IBiztaxPersoonGegevens> biztaxPersoonGegevensSaver, IXmlSaver<Core.Entities.IBiztaxBijlagen> biztaxBijlagenSaver)
        {
            AangifteSaver = aangifteSaver;
            DossierInfoSaver = dossierInfoSaver;
            VerworpenUitgavenSaver = verworpenUitgavenSaver;
            BiztaxPersoonGegevensSaver = biztaxPersoonGegevensSaver;
            BiztaxBijlagenSaver = biztaxBijlagenSaver;
            XmlNameProvider = new DossierBiztaxModuleXmlNodeNameProvider();
        }

        /// <summary>
        /// Must be called before Save. Otherwise Save reads null parts or the parts of an earlier
        /// dossier.
        /// </summary>
        public void SetDossierData(IDossierBniVen dossier)
        {
            Aangifte = dossier.HoofdAangifte;
            DossierInfoVennootschap = dossier.DossierInfoVennootschap;
            VerworpenUitgaven = dossier.VerworpenUitgaven;
            BiztaxPersoonGegevens = dossier.BiztaxPersoon;
            BiztaxBijlagen = dossier.BiztaxDocumenten;
        }

        public XmlDocument Save(IDossierBiztaxModule dossier)
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));

            XmlElement root = doc.CreateElement("dossier");
            root.SetAttribute("versie", "13.5.4.0");
            doc.AppendChild(root);

            root.SetAttribute("module", dossier.Module.ToString());
            // The protocol is stored as a number: OudSysteem is written as "0", and any other
            // protocol, such as HervormingVenbVanaf2019, as "1".
            root.SetAttribute("protocol", (dossier.GetBerekeningsprotocol() == Core.Domain.Berekeningsprotocol.OudSysteem ? 0 : 1).ToString());

            // The parts are appended in the fixed order return, dossier info, disallowed expenses,
            // person data, annexes. Each one is filled completely before it is attached to the
            // root.
            AddTo(root, CreateAndAdd(doc, XmlNameProvider.Aangifte, element => AangifteSaver.Save(Aangifte.Rubrieken, doc, element)));
            AddTo(root, CreateAndAdd(doc, XmlNameProvider.DossierInfo, element => DossierInfoSaver.Save(DossierInfoVennootschap, doc, element)));
            AddTo(root, CreateAndAdd(doc, XmlNameProvider.VerworpenUitgaven, element => VerworpenUitgavenSaver.Save(VerworpenUitgaven, doc, element)));
            AddTo(root, CreateAndAdd(doc, XmlNameProvider.BiztaxPersoon, element => BiztaxPersoonGegevensSaver.Save(BiztaxPersoonGegevens, doc, element)));
            AddTo(root, CreateAndAdd(doc, XmlNameProvider.BiztaxBijlagen, element => BiztaxBijlagenSaver.Save(BiztaxBijlagen, doc, element)));

            return doc;
        }

        private static void AddTo(XmlNode root, XmlNode element)
        {
            root.AppendChild(element);
        }

        /// <summary>
        /// Creates an element with the given name and runs the saver callback on it. It returns the
        /// element unattached; attaching it is left to AddTo.
        /// </summary>
        private static XmlElement CreateAndAdd(XmlDocument doc, string nodeName, Action<XmlElement> save)
        {
            XmlElement element = doc.CreateElement(nodeName);
            save(element);
            return element;
        }

        private XmlElement CreateRootElement(XmlDocument doc)
        {
            XmlElement root = doc.CreateElement(XmlNameProvider.Dossier);
            root.SetAttribute("versie", "13.5.4.0");
            return root;
        }
    }
}
