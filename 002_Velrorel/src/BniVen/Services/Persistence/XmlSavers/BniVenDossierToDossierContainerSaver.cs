/*
 * Writes a BniVen dossier into a container as three entries: dossier.xml, bijlages.xml and
 * biztax.xml, in that order. Each stream is opened, written and disposed before the next. Errors
 * while writing dossier.xml or bijlages.xml propagate to the caller. An exception while writing
 * the Biztax XBRL is logged at Info level and swallowed, so Save completes but biztax.xml may be
 * empty or partial.
 */
using System;
using System.IO;
using Velrorel.BniVen.Entities;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using NLog;
using Velrorel.Core.Domain.Biztax;
using System.Xml;
using Velrorel.Biztax.Entities;

namespace Velrorel.BniVen.Services.Persistence.XmlSavers
{
    public class BniVenDossierToDossierContainerSaver : IDossierToDossierContainerSaver<DossierBniVen>
	{
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

		public BniVenDossierToXmlSaver DossierToXmlSaver { get; set; }

		public BijlageToXmlSaver BijlageToXmlSaver { get; set; }

        public BniVenDossierToDossierContainerSaver(BniVenDossierToXmlSaver dossierToXmlSaver, BijlageToXmlSaver bijlageToXmlSaver)
		{
			if (dossierToXmlSaver == null)
				throw new ArgumentNullException("dossierToXmlSaver");

			DossierToXmlSaver = dossierToXmlSaver;
			BijlageToXmlSaver = bijlageToXmlSaver;
		}

		public void Save(IDossierContainer container, DossierBniVen dossier)
		{
			using (Stream xmlStream = container.OpenWrite("dossier.xml"))
			{
				SaveDossierXml(dossier, xmlStream);
			}

			using (Stream xmlStream = container.OpenWrite("bijlages.xml"))
			{
				SaveBijlagenXml(dossier, xmlStream);
			}

			// The XBRL export is wrapped so that a failure in it does not stop the save after the
			// first two entries have already been written.
			using (Stream xmlStream = container.OpenWrite("biztax.xml"))
			{
				try
				{
					SaveBiztaxXbrl(dossier, xmlStream);
				}
				catch (Exception ex)
				{
					Logger.Info(ex, "Save biztax.xml in dossier filed");
				}
			}
		}

		/// <summary>
		/// SetDossierData must run before Save because Save takes the content of every child
		/// element from the properties it sets; without it, the parts of a previously set dossier,
		/// or nulls, would be written.
		/// </summary>
		public void SaveDossierXml(DossierBniVen dossier, Stream xmlStream)
		{
			DossierToXmlSaver.SetDossierData(dossier);
			XmlDocument xml = DossierToXmlSaver.Save(dossier);
			xml.Save(xmlStream);
		}

		public void SaveBijlagenXml(DossierBniVen dossier, Stream xmlStream)
		{
			var xml = BijlageToXmlSaver.Save(dossier); 
			xml.Save(xmlStream);
		}

		/// <summary>
		/// A new factory is made per save; Create passes the dossier, its Module and
		/// XbrlExport.FirstSoftwareXbrlInVelrorelFile to the base CreateFor to obtain the writer.
		/// </summary>
		static void SaveBiztaxXbrl(DossierBniVen dossier, Stream xmlStream)
		{
			var biztaxService = new BiztaxServiceFactory().Create(dossier);
			biztaxService.WriteBiztax(xmlStream, dossier);
		}

		class BiztaxServiceFactory : BiztaxServiceFactoryBase
		{
			public IBiztaxWriterService Create(DossierBniVen dossier)
			{
				return CreateFor(dossier, dossier.Module, XbrlExport.FirstSoftwareXbrlInVelrorelFile);
			}
		}
	}
}
