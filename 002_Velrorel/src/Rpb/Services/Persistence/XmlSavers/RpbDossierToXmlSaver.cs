/*
 * Builds the dossier.xml document of an Rpb dossier. SetDossierData copies the declaration,
 * company info, person data and attachments from the dossier into write-only properties. Save then
 * writes a root "dossier" element with version, module and protocol attributes, followed by one
 * child section per part. Each section is created under a node name from the name provider and
 * filled by that part's IXmlSaver. SetDossierData must run before Save, or the sections are
 * written from null or stale data.
 */
using System;
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;

namespace Velrorel.Rpb.Services.Persistence.XmlSavers
{
	public class RpbDossierToXmlSaver 
								  {

										public IXmlSaver<RubriekCollection> AangifteSaver { get; set; }
										public IXmlSaver<IDossierInfoVennootschap> DossierInfoSaver { get; set; }
										public IXmlSaver<IBiztaxPersoonGegevens> BiztaxPersoonGegevensSaver { get; set; }
										public IXmlSaver<IBiztaxBijlagen> BiztaxBijlagenSaver { get; set; }
										/// <summary>
										/// Created in the constructor. It supplies the element
										/// names of the four sections.
										/// </summary>
										public DossierBiztaxModuleXmlNodeNameProvider XmlNameProvider { get; set; }
								
										public Version DossierVersion { private get; set; }
										/// <summary>
										/// Write-only from outside. It is set by SetDossierData and
										/// read only inside Save.
										/// </summary>
										public IAangifte Aangifte { private get; set; }
										public IDossierInfoVennootschap DossierInfoVennootschap { private get; set; }
										public IBiztaxPersoonGegevens BiztaxPersoonGegevens { private get; set; }
										public IBiztaxBijlagen BiztaxBijlagen { private get; set; }


										public RpbDossierToXmlSaver(
											IXmlSaver<RubriekCollection> aangifteSaver, 
											IXmlSaver<IDossierInfoVennootschap> dossierInfoSaver, 
											IXmlSaver<IBiztaxPersoonGegevens> biztaxPersoonGegevensSaver,
											IXmlSaver<IBiztaxBijlagen> biztaxBijlagenSaver)
										   {
		
											AangifteSaver = aangifteSaver;
											DossierInfoSaver = dossierInfoSaver;
											BiztaxPersoonGegevensSaver = biztaxPersoonGegevensSaver;
											BiztaxBijlagenSaver = biztaxBijlagenSaver;

											XmlNameProvider = new DossierBiztaxModuleXmlNodeNameProvider();
										}
								
								
										public void SetDossierData(IDossierRpb dossier)
										{
											// The main declaration is stored, and Save writes only
											// its Rubrieken collection.
											Aangifte = dossier.HoofdAangifte;
											DossierInfoVennootschap = dossier.DossierInfoVennootschap;
											BiztaxPersoonGegevens = dossier.BiztaxPersoon;
											BiztaxBijlagen = dossier.BiztaxDocumenten;
										}

										public XmlDocument Save(IDossierBiztaxModule dossier)
										{
											XmlDocument doc = new XmlDocument();

											doc.AppendChild(doc.CreateXmlDeclaration("1.0", null, null));

											XmlElement dossierElement = doc.CreateElement("dossier");
											// The version attribute is a fixed literal, written
											// the same on every save.
											dossierElement.SetAttribute("versie", "14.1.2.0");
											dossierElement.SetAttribute("module", dossier.Module.ToString());
											// Only two values are written. OudSysteem gives "0",
											// and every other protocol, such as
											// HervormingVenbVanaf2019, gives "1".
											dossierElement.SetAttribute("protocol",dossier.GetBerekeningsprotocol() == Berekeningsprotocol.OudSysteem ? "0" : "1");

											doc.AppendChild(dossierElement);

											// Sections are appended in this order: declaration,
											// dossier info, person data, attachments. Each one is
											// fully filled by its saver before it is attached to
											// the root.
											AddTo(dossierElement, CreateAndAdd(doc, XmlNameProvider.Aangifte, element => AangifteSaver.Save(Aangifte.Rubrieken, doc, element)));
											AddTo(dossierElement, CreateAndAdd(doc, XmlNameProvider.DossierInfo, element => DossierInfoSaver.Save(DossierInfoVennootschap, doc, element)));
											AddTo(dossierElement, CreateAndAdd(doc, XmlNameProvider.BiztaxPersoon, element => BiztaxPersoonGegevensSaver.Save(BiztaxPersoonGegevens, doc, element)));
											AddTo(dossierElement, CreateAndAdd(doc, XmlNameProvider.BiztaxBijlagen, element => BiztaxBijlagenSaver.Save(BiztaxBijlagen, doc, element)));

											return doc;
										}

										private static void AddTo(XmlNode root, XmlNode element)
										{
											root.AppendChild(element);
										}
								
										/// <summary>
										/// Creates the element and lets the callback fill it, but
										/// does not attach it. Attaching is left to AddTo.
										/// </summary>
										private static XmlElement CreateAndAdd(XmlDocument doc, string nodeName, Action<XmlElement> save)
										{
											XmlElement element = doc.CreateElement(nodeName);
											save(element);
											return element;
										}
	  }
}
