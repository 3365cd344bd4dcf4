/*
 * Loads, versions and saves a corporate tax dossier stored in a dossier container, delegating the
 * work to injected loader and saver components. Load first reads the main return, then loads the
 * annexes into the same dossier object. When the return is taken over, it afterwards copies one
 * rubriek value into annex 275C. GetVersion reads only the version attribute of the dossier.xml
 * root, and Save passes the whole write to the container saver.
 */
using System;
using System.IO;
using System.Xml;
using NLog;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Services.Persistence.XmlLoaders;
using Velrorel.BniVen.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Core;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.DossierLoader;

namespace Velrorel.BniVen.Services.Persistence
{
    public class DossierLoaderBniVen : IDossierLoader<DossierBniVen>
    {
        public BniVenDossierFromDossierContainerLoader BniVenDossierFromDossierContainerLoader { get; set; }
        public DossierBijlagenLoader BijlagenLoader { get; set; }
        public BniVenDossierToDossierContainerSaver BniVenDossierToDossierContainerSaver { get; set; }
        public BijlageToXmlSaver BijlageToXmlSaver { get; set; }

        public DossierLoaderBniVen(BniVenDossierFromDossierContainerLoader dossierFromDossierContainerXmlLoader, DossierBijlagenLoader bijlagenLoader, BniVenDossierToDossierContainerSaver BniVenDossierToDossierContainerToXmlSaver)
        {
            BniVenDossierFromDossierContainerLoader = dossierFromDossierContainerXmlLoader;
            BijlagenLoader = bijlagenLoader;
            BniVenDossierToDossierContainerSaver = BniVenDossierToDossierContainerToXmlSaver;
        }

        public DossierBniVen New()
        {
            return new DossierBniVen();
        }

        /// <summary>
        /// Loads everything from the file, with no takeover, and supplies the calculation protocol
        /// for the takeover path. That protocol is not used here because the style is Alles.
        /// </summary>
        public DossierBniVen Load(IDossierContainer container)
        {
            return Load(container, DossierLoaderAangifteOvernameStyle.Alles, DossierLoaderFiscaleBijlagenOvernameStyle.Alles, Core.Domain.Berekeningsprotocol.HervormingVenbVanaf2019);
        }

        /// <summary>
        /// The order matters. The rubriek 1711 value is read from the main return before the annex
        /// loader runs, so the value copied below is the one from the main return. Any change the
        /// annex load makes to that rubriek does not affect it.
        /// </summary>
        public DossierBniVen Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle aangifteOvernameStyle, DossierLoaderFiscaleBijlagenOvernameStyle bijlagenOvernameStyle, Core.Domain.Berekeningsprotocol berekeningsprotocol)
        {
            DossierBniVen tempDossier = BniVenDossierFromDossierContainerLoader.Load(container, aangifteOvernameStyle, berekeningsprotocol);
            double verrekenbareRVAoriginal = tempDossier.HoofdAangifte.Rubrieken.Get(1711);
            BijlagenLoader.Load(tempDossier, container, bijlagenOvernameStyle, berekeningsprotocol);

            // This only applies to a takeover. For example, if 1711 held 2500 after the main load,
            // Rubriek20191711 of annex 275C is set to 2500 after the annexes are in place,
            // overwriting what the annex load put there.
            if (aangifteOvernameStyle == DossierLoaderAangifteOvernameStyle.Overname)
            {
                tempDossier.Aangifte275C.Rubriek20191711.Value = verrekenbareRVAoriginal;
            }

            return tempDossier;
        }

        /// <summary>
        /// Throws IOException when the container has no dossier.xml entry. The stream is disposed
        /// after parsing.
        /// </summary>
        public Version GetVersion(IDossierContainer container)
        {
            using (Stream dossier = container.OpenRead("dossier.xml"))
            {
                if (dossier == null)
                    throw new IOException("dossier.xml entry not present");

                return GetVersion(dossier);
            }
        }

        private static Version GetVersion(Stream stream)
        {
            var xDoc = new XmlDocument();
            xDoc.Load(stream);

            XmlNode dossier = xDoc.SelectSingleNode("dossier");
            if (dossier == null || dossier.Attributes == null)
                return null;

            XmlAttribute versie = dossier.Attributes["versie"];
            try
            {
                return new Version(versie.InnerText);
            }
            catch
            {
                return null;
            }
        }

        public void Save(IDossierContainer container, DossierBniVen dossier)
        {
            BniVenDossierToDossierContainerSaver.Save(container, dossier);
        }
    }
}
