/*
 * Loads and saves a corporate tax dossier through a dossier container and reads its format
 * version. Loading works in two steps on one dossier: the container loader builds it with the
 * chosen take-over style and calculation protocol, and the attachment loader then adds the fiscal
 * annexes to it. Saving is handed to the container saver. The version is read from the root of the
 * container's dossier.xml.
 */
using System;
using System.IO;
using System.Xml;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.DossierLoader;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Services.Persistence.XmlLoaders;
using Velrorel.Venb.Services.Persistence.XmlSavers;

namespace Velrorel.Venb.Services.Persistence
{
    /// <summary>
    /// Loads, saves and reads the version of a corporate tax dossier held in a dossier container.
    /// </summary>
    public class DossierLoaderVenb : IDossierLoader<DossierVenb>
    {
        public VenbDossierFromDossierContainerLoader VenbDossierFromDossierContainerLoader { get; set; }
        public DossierBijlagenLoader BijlagenLoader { get; set; }
        public VenbDossierToDossierContainerSaver VenbDossierToDossierContainerSaver { get; set; }

        public DossierLoaderVenb(VenbDossierFromDossierContainerLoader dossierFromDossierContainerLoader, DossierBijlagenLoader bijlagenLoader, VenbDossierToDossierContainerSaver dossierToDossierContainerSaver)
        {
            VenbDossierFromDossierContainerLoader = dossierFromDossierContainerLoader;
            BijlagenLoader = bijlagenLoader;
            VenbDossierToDossierContainerSaver = dossierToDossierContainerSaver;
        }

        public DossierVenb New()
        {
            return new DossierVenb();
        }

        public DossierVenb Load(IDossierContainer container)
        {
            // The short form takes over the whole return and every fiscal annex, and calculates
            // with the protocol of the reform from 2019 onwards.
            return Load(container, DossierLoaderAangifteOvernameStyle.Alles, DossierLoaderFiscaleBijlagenOvernameStyle.Alles, Berekeningsprotocol.HervormingVenbVanaf2019);
        }

        public DossierVenb Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle aangifteOvernameStyle, DossierLoaderFiscaleBijlagenOvernameStyle bijlagenOvernameStyle, Berekeningsprotocol berekeningsprotocol)
        {
            var dossier = VenbDossierFromDossierContainerLoader.Load(container, aangifteOvernameStyle, berekeningsprotocol);

            // The attachments go into the dossier built above, so that step runs first.
            BijlagenLoader.Load(dossier, container, bijlagenOvernameStyle, berekeningsprotocol);

            return dossier;
        }

        public Version GetVersion(IDossierContainer container)
        {
            using (var stream = container.OpenRead("dossier.xml"))
            {
                // A container without dossier.xml is reported as an error, while a file that is
                // present but has no usable version yields null from the helper.
                if (stream == null)
                    throw new IOException("dossier.xml entry not present");
                return GetVersion(stream);
            }
        }

        static Version GetVersion(Stream stream)
        {
            var xml = new XmlDocument();
            // No resolver: external DTDs and entities are not fetched.
            xml.XmlResolver = null;
            xml.Load(stream);

            // The XPath is relative to the document, so it matches only a root element named
            // dossier; any other root gives null.
            var dossierNode = xml.SelectSingleNode("dossier");
            if (dossierNode != null && dossierNode.Attributes != null)
            {
                try
                {
                    // A missing versie attribute throws on InnerText, and text that is not a
                    // version, such as "3.x", throws in the constructor; both end in the catch
                    // below. A value of "3.2" gives version 3.2.
                    return new Version(dossierNode.Attributes["versie"].InnerText);
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }

        public void Save(IDossierContainer container, DossierVenb dossier)
        {
            VenbDossierToDossierContainerSaver.Save(container, dossier);
        }
    }
}
