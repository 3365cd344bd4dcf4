/*
 * Writes a DossierRpb into a dossier container as three entries: dossier.xml with the dossier
 * data, bijlages.xml with the attachments, and biztax.xml with an XBRL export. Each entry gets its
 * own write stream, and the streams are opened and disposed one after another. Errors in the first
 * two entries propagate to the caller. A failure while writing biztax.xml is logged and swallowed,
 * so the save still completes.
 */
using System;
using System.IO;
using System.Xml;
using NLog;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.DossierContainer;
using Velrorel.Rpb.Entities;

namespace Velrorel.Rpb.Services.Persistence.XmlSavers
{
	public class RpbDossierToDossierContainerSaver : IDossierToDossierContainerSaver<DossierRpb>
										  {
											private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

											public RpbDossierToXmlSaver DossierToXmlSaver { get; set; }
											public BijlageToXmlSaver BijlageToXmlSaver { get; set; }

											

											public RpbDossierToDossierContainerSaver(
												 RpbDossierToXmlSaver dossierToXmlSaver,
												 BijlageToXmlSaver bijlageToXmlSaver)
											{
												if (dossierToXmlSaver == null) throw new ArgumentNullException("dossierToXmlSaver");

												DossierToXmlSaver = dossierToXmlSaver;
												BijlageToXmlSaver = bijlageToXmlSaver;
											}

											public void Save(IDossierContainer container, DossierRpb dossier)
											{
												using (Stream stream = container.OpenWrite("dossier.xml"))
													SaveDossierXml(dossier, stream);

												using (Stream stream = container.OpenWrite("bijlages.xml"))
													SaveBijlagenXml(dossier, stream);
												
												using (Stream stream = container.OpenWrite("biztax.xml"))
												{
													// The biztax.xml stream stays open around the try,
													// so after a failure the entry keeps whatever had
													// been written when the exception occurred.
													try
													{
														SaveBiztaxXbrl(dossier, stream);
													}
													catch (Exception exception)
													{
														Logger.Info(exception, "Save biztax.xml in dossier filed");
													}
												}
											}


											/// <summary>
											/// SetDossierData must come first, because
											/// RpbDossierToXmlSaver.Save reads the declaration,
											/// info, person and attachment data from properties
											/// that only this call sets.
											/// </summary>
											public void SaveDossierXml(DossierRpb dossier, Stream xmlStream)
											{
												DossierToXmlSaver.SetDossierData(dossier);
				
												XmlDocument xmlDoc = DossierToXmlSaver.Save(dossier);
												xmlDoc.Save(xmlStream);
											}


											public void SaveBijlagenXml(DossierRpb dossier, Stream xmlStream)
											{
												XmlDocument xmlDoc = BijlageToXmlSaver.Save(dossier);
												xmlDoc.Save(xmlStream);
											}

											private static void SaveBiztaxXbrl(DossierRpb dossier, Stream xmlStream)
											{
												IBiztaxWriterService writer = new BiztaxServiceFactory().Create(dossier);
												writer.WriteBiztax(xmlStream, dossier);
											}

	
											/// <summary>
											/// Picks the Biztax writer that matches the dossier's
											/// module, using the export mode meant for the XBRL
											/// stored inside the dossier file.
											/// </summary>
											private class BiztaxServiceFactory : BiztaxServiceFactoryBase
																{
																	public IBiztaxWriterService Create(DossierRpb dossier)
																		{
																			return CreateFor(dossier, dossier.Module, XbrlExport.FirstSoftwareXbrlInVelrorelFile);
																		}
																}
									  }
}
