/*
 * Writes a DossierBniVen into a dossier container as up to three entries: dossier.xml with the
 * main data, bijlages.xml with the annexes, and biztax.xml with a Biztax XBRL export. The XBRL
 * entry is skipped when the provisional-version setting is on. A failure while writing it is
 * logged and does not stop the save.
 */
using System;
using System.IO;
using System.Xml;
using NLog;
using Velrorel.BniVen.Entities;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Core.DossierContainer;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.BniVen.Services.Persistence.XmlSavers
{
    public class BniVenDossierToDossierContainerSaver : IDossierToDossierContainerSaver<DossierBniVen>
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public BniVenDossierToXmlSaver DossierToXmlSaver { get; set; }
        public BijlageToXmlSaver BijlageToXmlSaver { get; set; }

        public BniVenDossierToDossierContainerSaver(BniVenDossierToXmlSaver dossierToXmlSaver, BijlageToXmlSaver bijlageToXmlSaver)
        {
            if (dossierToXmlSaver == null)
                throw new ArgumentNullException("dossierToXmlSaver");

            DossierToXmlSaver = dossierToXmlSaver;
            BijlageToXmlSaver = bijlageToXmlSaver;
        }

        /// <summary>
        /// The entries are written one after another, and each stream is disposed before the next
        /// opens. An exception in the first two writes propagates, leaving any earlier entry
        /// already written.
        /// </summary>
        public void Save(IDossierContainer container, DossierBniVen dossier)
        {
            using (Stream dossierXmlEntry = container.OpenWrite("dossier.xml"))
            {
                SaveDossierXml(dossier, dossierXmlEntry);
            }

            using (Stream dossierbijlagesXmlEntry = container.OpenWrite("bijlages.xml"))
            {
                SaveBijlagenXml(dossier, dossierbijlagesXmlEntry);
            }

            // This step is skipped entirely when the setting marks a provisional version, so the
            // container then gets no biztax.xml entry.
            if (!Settings.Default.IsVoorlopigeVersieVenb)
            {
                using (Stream biztaxXbrlEntry = container.OpenWrite("biztax.xml"))
                {
                    // Any exception from the XBRL writer is logged at Info level and swallowed.
                    // The biztax.xml entry has already been opened, so it may be left with
                    // whatever was written before the failure.
                    try
                    {
                        SaveBiztaxXbrl(dossier, biztaxXbrlEntry);
                    }
                    catch (Exception e)
                    {
                        Logger.Info(e, "Save biztax.xml in dossier filed");
                    }
                }
            }
        }

        /// <summary>
        /// SetDossierData must run before Save, because the XML saver reads the part data from the
        /// fields that call sets. The dossier argument to Save itself only supplies the module and
        /// protocol.
        /// </summary>
        public void SaveDossierXml(DossierBniVen dossier, Stream xmlStream)
        {
            DossierToXmlSaver.SetDossierData(dossier);
            XmlDocument doc = DossierToXmlSaver.Save(dossier);
            doc.Save(xmlStream);
        }

        public void SaveBijlagenXml(DossierBniVen dossier, Stream xmlStream)
        {
            XmlDocument doc = BijlageToXmlSaver.Save(dossier);
            doc.Save(xmlStream);
        }

        /// <summary>
        /// The writer is built per call by the nested factory.
        /// </summary>
        static void SaveBiztaxXbrl(DossierBniVen dossier, Stream xmlStream)
        {
            IBiztaxWriterService service = new BiztaxServiceFactory().Create(dossier);
            service.WriteBiztax(xmlStream, dossier);
        }

        private class BiztaxServiceFactory: BiztaxServiceFactoryBase
        {
            /// <summary>
            /// The writer is chosen from the dossier's own Module, with
            /// FirstSoftwareXbrlInVelrorelFile as the export variant.
            /// </summary>
            public IBiztaxWriterService Create(DossierBniVen dossier) => CreateFor(dossier, dossier.Module, XbrlExport.FirstSoftwareXbrlInVelrorelFile);
        }
    }
}
