/*
 * Saves a VenB dossier into a dossier container as separate entries. Save writes dossier.xml
 * through VenbDossierToXmlSaver and bijlages.xml through BijlageToXmlSaver. Unless the
 * IsVoorlopigeVersieVenb setting is on, it also writes biztax.xml through a Biztax writer made by
 * a private factory. Each entry's stream is disposed before the next one is opened.
 */
using System;
using System.IO;
using WelmeNex.Velrorel.Utility;
using NLog;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.DossierContainer;
using Velrorel.Venb.Entities;

namespace Velrorel.Venb.Services.Persistence.XmlSavers
{
    public class VenbDossierToDossierContainerSaver : IDossierToDossierContainerSaver<DossierVenb>
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public VenbDossierToXmlSaver DossierToXmlSaver { get; set; }
        public BijlageToXmlSaver BijlageToXmlSaver { get; set; }

        public VenbDossierToDossierContainerSaver(VenbDossierToXmlSaver dossierToXmlSaver, BijlageToXmlSaver bijlageToXmlSaver)
        {
            if (dossierToXmlSaver == null)
            {
                throw new ArgumentNullException("dossierToXmlSaver");
            }

            DossierToXmlSaver = dossierToXmlSaver;
            BijlageToXmlSaver = bijlageToXmlSaver;
        }

        public void Save(IDossierContainer container, DossierVenb dossier)
        {
            using (var secondStream = container.OpenWrite("dossier.xml"))
            {
                SaveDossierXml(dossier, secondStream);
            }

            using (var secondStream = container.OpenWrite("bijlages.xml"))
            {
                SaveBijlagenXml(dossier, secondStream);
            }

            if (!Settings.Default.IsVoorlopigeVersieVenb)
                using (var secondStream = container.OpenWrite("biztax.xml"))
                {
                    // An exception while writing biztax.xml is logged at Info level and not
                    // rethrown. dossier.xml and bijlages.xml are already written by then, and Save
                    // returns normally.
                    try
                    {
                        SaveBiztaxXbrl(dossier, secondStream);
                    }
                    catch (Exception e)
                    {
                        Logger.Info(e, "Save biztax.xml in dossier failed");
                    }
                }
        }

        public void SaveDossierXml(DossierVenb dossier, Stream xmlStream)
        {
            // SetDossierData must run before Save, because VenbDossierToXmlSaver.Save reads the
            // dossier parts from the fields this call fills.
            DossierToXmlSaver.SetDossierData(dossier);
            var dossierXmlDocument = DossierToXmlSaver.Save(dossier);
            dossierXmlDocument.Save(xmlStream);
        }

        public void SaveBijlagenXml(DossierVenb dossier, Stream xmlStream)
        {
            var document = BijlageToXmlSaver.Save(dossier);
            document.Save(xmlStream);
        }

        private static void SaveBiztaxXbrl(DossierVenb dossier, Stream xmlStream)
        {
            var biztaxServiceFactory = new BiztaxServiceFactory();
            IBiztaxWriterService biztaxWriterService = biztaxServiceFactory.Create(dossier);
            biztaxWriterService.WriteBiztax(xmlStream, dossier);
        }

        /// <summary>
        /// Exposes the base factory's CreateFor for a DossierVenb, passing in the dossier's module
        /// and XbrlExport.FirstSoftwareXbrlInVelrorelFile.
        /// </summary>
        private class BiztaxServiceFactory : BiztaxServiceFactoryBase
        {
            public IBiztaxWriterService Create(DossierVenb dossier)
            {
                return CreateFor(dossier, dossier.Module, XbrlExport.FirstSoftwareXbrlInVelrorelFile);
            }
        }
    }
}
