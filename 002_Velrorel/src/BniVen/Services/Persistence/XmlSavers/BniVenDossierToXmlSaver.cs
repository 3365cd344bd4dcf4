/*
 * Builds the dossier.xml document for a BniVen dossier. SetDossierData copies the dossier's parts
 * into write-only properties. Save then writes a "dossier" root with versie, module and protocol
 * attributes, followed by one child per part, each filled by its injected IXmlSaver under a name
 * from DossierBiztaxModuleXmlNodeNameProvider. Save takes module and protocol from its argument
 * but all child content from the properties, so both calls must be given the same dossier.
 */
using System;
using System.Xml;
using Velrorel.BniVen.Entities;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Entities;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.BniVen.Services.Persistence.XmlSavers
{
	public class BniVenDossierToXmlSaver
	{
		public IXmlSaver<RubriekCollection> AangifteSaver { get; set; }

		public IXmlSaver<IDossierInfoVennootschap> DossierInfoSaver { get; set; }

		public IXmlSaver<IVerworpenUitgaven> VerworpenUitgavenSaver { get; set; }

		public IXmlSaver<IBiztaxPersoonGegevens> BiztaxPersoonGegevensSaver { get; set; }

		public IXmlSaver<IBiztaxBijlagen> BiztaxBijlagenSaver { get; set; }

		public DossierBiztaxModuleXmlNodeNameProvider XmlNameProvider { get; set; }

        /// <summary>
        /// The getters are private, so only Save reads these values; DossierVersion is not read by
        /// any shown code.
        /// </summary>
        public Version DossierVersion { private get; set; }

        public IAangifte Aangifte { private get; set; }

        public IDossierInfoVennootschap DossierInfoVennootschap { private get; set; }

        public IVerworpenUitgaven VerworpenUitgaven { private get; set; }

        public IBiztaxPersoonGegevens BiztaxPersoonGegevens { private get; set; }

        public IBiztaxBijlagen BiztaxBijlagen { private get; set; }

        public BniVenDossierToXmlSaver(
			IXmlSaver<RubriekCollection> aangifteSaver, 
			IXmlSaver<IDossierInfoVennootschap> dossierInfoSaver, 
			IXmlSaver<IVerworpenUitgaven> verworpenUitgavenSaver, 
			IXmlSaver<IBiztaxPersoonGegevens> biztaxPersoonGegevensSaver, 
			IXmlSaver<IBiztaxBijlagen> biztaxBijlagenSaver)
		{
			AangifteSaver = aangifteSaver;
			DossierInfoSaver = dossierInfoSaver;
			VerworpenUitgavenSaver = verworpenUitgavenSaver;
			BiztaxPersoonGegevensSaver = biztaxPersoonGegevensSaver;
			BiztaxBijlagenSaver = biztaxBijlagenSaver;

			XmlNameProvider = new DossierBiztaxModuleXmlNodeNameProvider();
		}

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
			// The declaration is written as version 1.0 with no encoding or standalone attribute.
			doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));
			var root = doc.CreateElement("dossier");
			root.SetAttribute("versie", "14.1.2.0");

			doc.AppendChild(root);

			// __ Module
			root.SetAttribute("module", dossier.Module.ToString());

			// __ Protocol
			root.SetAttribute(
				"protocol",
				(dossier.GetBerekeningsprotocol() == Berekeningsprotocol.OudSysteem ? 0 : 1).ToString());

			// aangifteVennootschapsbelasting

			AddTo(root, CreateAndAdd(doc, XmlNameProvider.Aangifte,
				el => AangifteSaver.Save(Aangifte.Rubrieken, doc, el)));

			// __ DossierInfo

			AddTo(root, CreateAndAdd(doc, XmlNameProvider.DossierInfo,
				el => DossierInfoSaver.Save(DossierInfoVennootschap, doc, el)));

			// __ VerworpenUitgaven

			AddTo(root, CreateAndAdd(doc, XmlNameProvider.VerworpenUitgaven,
				el => VerworpenUitgavenSaver.Save(VerworpenUitgaven, doc, el)));

			// __ BiztaxPersoon

			AddTo(root, CreateAndAdd(doc, XmlNameProvider.BiztaxPersoon,
				el => BiztaxPersoonGegevensSaver.Save(BiztaxPersoonGegevens, doc, el)));

			// __ BiztaxBijlagen

			AddTo(root, CreateAndAdd(doc, XmlNameProvider.BiztaxBijlagen,
				el => BiztaxBijlagenSaver.Save(BiztaxBijlagen, doc, el)));

			return doc;
		}

		static void AddTo(XmlNode root, XmlNode element)
		{
			root.AppendChild(element);
		}

		/// <summary>
		/// The element is created in the document and filled by the callback while still detached;
		/// AddTo then appends it to the root.
		/// </summary>
		static XmlElement CreateAndAdd(XmlDocument doc, string nodeName, Action<XmlElement> save)
		{
			var element = doc.CreateElement(nodeName);
			save(element);
			return element;
		}

		/// <summary>
		/// Builds a root named by XmlNameProvider.Dossier with the same fixed versie value that
		/// Save writes.
		/// </summary>
		XmlElement CreateRootElement(XmlDocument doc)
		{
			XmlElement root = doc.CreateElement(XmlNameProvider.Dossier);
			root.SetAttribute("versie", "14.1.2.0");
			return root;
		}
	}
}
