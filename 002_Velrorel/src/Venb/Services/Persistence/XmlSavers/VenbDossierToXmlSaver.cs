/*
 * Builds the dossier.xml document for a VenB dossier. SetDossierData copies the dossier's parts
 * into set-only properties, and Save, which must come after it, writes a root dossier element with
 * versie, module and protocol attributes. Save then adds one child section per part, each filled
 * by its injected saver through CreateAndAdd and attached by AddTo. Section element names come
 * from a DossierBiztaxModuleXmlNodeNameProvider created in the constructor.
 */
using System;
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;

namespace Velrorel.Venb.Services.Persistence.XmlSavers
{
    public class VenbDossierToXmlSaver
    {
        public IXmlSaver<RubriekCollection> AangifteSaver { get; set; }
        public IXmlSaver<IDossierInfoVennootschap> DossierInfoSaver { get; set; }
        public IXmlSaver<IVerworpenUitgaven> VerworpenUitgavenSaver { get; set; }
        public IXmlSaver<IBiztaxPersoonGegevens> BiztaxPersoonGegevensSaver { get; set; }
        public IXmlSaver<IBiztaxBijlagen> BiztaxBijlagenSaver { get; set; }
        public IKoppelingBoekhoudingToXmlSaver BoekhoudingSaver { get; set; }
        public DossierBiztaxModuleXmlNodeNameProvider XmlNameProvider { get; set; }

        public Version DossierVersion
        {
            private get;
            set;
        }
        /// <summary>
        /// These properties have private getters, so outside code can only set them. Save reads
        /// them, which is why SetDossierData has to run first.
        /// </summary>
        public IAangifte Aangifte { private get; set; }
        public IAangifte VenbDirect { private get; set; }
        public IDossierInfoVennootschap DossierInfoVennootschap { private get; set; }
        public IVerworpenUitgaven VerworpenUitgaven { private get; set; }
        public IBiztaxPersoonGegevens BiztaxPersoonGegevens { private get; set; }
        public IBiztaxBijlagen BiztaxBijlagen { private get; set; }
        public IKoppelingMetBoekhouding KoppelingMetBoekhouding { private get; set; }
        public bool IsGekoppeldMetBoekhouding { private get; set; }
        /// <summary>
        /// Set by SetDossierData from dossier.HasVenbDirect(); Save writes the VenbDirect section
        /// only when this is true.
        /// </summary>
        public bool HasVenbDirect { get; private set; }

        public VenbDossierToXmlSaver(IXmlSaver<RubriekCollection> aangifteSaver,
                                     IXmlSaver<IDossierInfoVennootschap> dossierInfoSaver,
                                     IXmlSaver<IVerworpenUitgaven> verworpenUitgavenSaver,
                                     IXmlSaver<IBiztaxPersoonGegevens> biztaxPersoonGegevensSaver,
                                     IXmlSaver<IBiztaxBijlagen> biztaxBijlagenSaver,
                                     IKoppelingBoekhoudingToXmlSaver boekhoudingSaver)
        {
            AangifteSaver = aangifteSaver;
            DossierInfoSaver = dossierInfoSaver;
            VerworpenUitgavenSaver = verworpenUitgavenSaver;
            BiztaxPersoonGegevensSaver = biztaxPersoonGegevensSaver;
            BiztaxBijlagenSaver = biztaxBijlagenSaver;
            BoekhoudingSaver = boekhoudingSaver;
            XmlNameProvider = new DossierBiztaxModuleXmlNodeNameProvider();
        }

        public void SetDossierData(IDossierVenb dossier)
        {
            Aangifte = dossier.HoofdAangifte;
            DossierInfoVennootschap = dossier.DossierInfoVennootschap;
            VerworpenUitgaven = dossier.VerworpenUitgaven;
            BiztaxPersoonGegevens = dossier.BiztaxPersoon;
            BiztaxBijlagen = dossier.BiztaxDocumenten;
            VenbDirect = dossier.VenbDirect;
            HasVenbDirect = dossier.HasVenbDirect();
            KoppelingMetBoekhouding = dossier.KoppelingMetBoekhouding;
            // False when the dossier has no coupling or its coupling is inactive. A present
            // coupling is saved either way, and this flag is only passed on to BoekhoudingSaver.
            IsGekoppeldMetBoekhouding = dossier.KoppelingMetBoekhouding != null && dossier.KoppelingMetBoekhouding.IsActive;
        }

        /// <summary>
        /// The dossier argument supplies only the module and the calculation protocol; the data for
        /// every section comes from the properties set by SetDossierData.
        /// </summary>
        public XmlDocument Save(IDossierBiztaxModule dossier)
        {
            var document = new XmlDocument();
            // The declaration carries version 1.0 only, with no encoding or standalone value.
            document.AppendChild(document.CreateXmlDeclaration("1.0", null, null));

            var root = document.CreateElement("dossier");
            root.SetAttribute("versie", "14.1.2.0");
            root.SetAttribute("module", dossier.Module.ToString());
            // OudSysteem is written as "0", and every other protocol as "1".
            root.SetAttribute("protocol", (dossier.GetBerekeningsprotocol() == Berekeningsprotocol.OudSysteem ? 0 : 1).ToString());
            document.AppendChild(root);
            // Sections follow in a fixed order: aangifte, dossier info, optional VenbDirect,
            // verworpen uitgaven, Biztax person data, Biztax attachments, then the optional
            // coupling. The VenbDirect section reuses the aangifte saver on VenbDirect's rubrics.
            AddTo(root, CreateAndAdd(document, XmlNameProvider.Aangifte, element => AangifteSaver.Save(Aangifte.Rubrieken, document, element)));
            AddTo(root, CreateAndAdd(document, XmlNameProvider.DossierInfo, element => DossierInfoSaver.Save(DossierInfoVennootschap, document, element)));
            if (HasVenbDirect)
            {
                AddTo(root, CreateAndAdd(document, XmlNameProvider.VenbDirect, element => AangifteSaver.Save(VenbDirect.Rubrieken, document, element)));
            }
            AddTo(root, CreateAndAdd(document, XmlNameProvider.VerworpenUitgaven, element => VerworpenUitgavenSaver.Save(VerworpenUitgaven, document, element)));
            AddTo(root, CreateAndAdd(document, XmlNameProvider.BiztaxPersoon, element => BiztaxPersoonGegevensSaver.Save(BiztaxPersoonGegevens, document, element)));
            AddTo(root, CreateAndAdd(document, XmlNameProvider.BiztaxBijlagen, element => BiztaxBijlagenSaver.Save(BiztaxBijlagen, document, element)));
            // The coupling section is left out entirely when the dossier has none. A loader that
            // then finds no such section leaves its HasKoppelingMetBoekhouding flag false.
            if(KoppelingMetBoekhouding != null)
            {
                AddTo(root, CreateAndAdd(document, XmlNameProvider.KoppelingMetBoekhouding, element => BoekhoudingSaver.Save(KoppelingMetBoekhouding, IsGekoppeldMetBoekhouding, element, document)));
            }
            return document;
        }

        private static void AddTo(XmlNode root, XmlNode element)
        {
            root.AppendChild(element);
        }

        /// <summary>
        /// Creates the element and runs the saver on it while it is still detached from the root.
        /// AddTo attaches it only after the saver returns, so a saver that throws leaves no partial
        /// section under the root.
        /// </summary>
        private static XmlElement CreateAndAdd(XmlDocument doc, string nodeName, Action<XmlElement> save)
        {
            var element = doc.CreateElement(nodeName);
            save(element);
            return element;
        }

        private XmlElement CreateRootElement(XmlDocument doc)
        {
            var root = doc.CreateElement(XmlNameProvider.Dossier);
            root.SetAttribute("versie", "14.1.2.0");
            return root;
        }
    }
}
