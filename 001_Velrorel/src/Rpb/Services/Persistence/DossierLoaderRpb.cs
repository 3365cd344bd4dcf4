/*
 * Creates, loads and saves RPB dossiers kept in a dossier container, and reads the format version
 * from its dossier.xml entry. Loading runs in two steps: the container loader builds the dossier,
 * then the attachment loader fills that same dossier from the container, so the second step needs
 * the first's result. The short Load overload takes over everything, both declarations and fiscal
 * attachments, under the HervormingVenbVanaf2019 protocol. Saving is handed to the saver
 * unchanged.
 */
using System;
using System.IO;
using System.Xml;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.DossierLoader;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Services.Persistence.XmlLoaders;
using Velrorel.Rpb.Services.Persistence.XmlSavers;

namespace Velrorel.Rpb.Services.Persistence
{
    public class DossierLoaderRpb : IDossierLoader<DossierRpb>
    {
        public RpbDossierFromDossierContainerLoader RpbDossierFromDossierContainerLoader { get; set; }
        public DossierBijlagenLoader BijlagenLoader { get; set; }
        public RpbDossierToDossierContainerSaver RpbDossierFromDossierContainerSaver { get; set; }

        public DossierLoaderRpb(RpbDossierFromDossierContainerLoader dossierFromDossierContainerXmlLoader, DossierBijlagenLoader bijlagenLoader, RpbDossierToDossierContainerSaver dossierToDossierContainerToXmlSaver)
        {
            RpbDossierFromDossierContainerLoader = dossierFromDossierContainerXmlLoader;
            BijlagenLoader = bijlagenLoader;
            RpbDossierFromDossierContainerSaver = dossierToDossierContainerToXmlSaver;
        }

        public DossierRpb New()
        {
            return new DossierRpb();
        }

        public DossierRpb Load(IDossierContainer container)
        {
            return Load(container, DossierLoaderAangifteOvernameStyle.Alles, DossierLoaderFiscaleBijlagenOvernameStyle.Alles, Berekeningsprotocol.HervormingVenbVanaf2019);
        }

        public Version GetVersion(IDossierContainer container)
        {
            using (var dossierStream = container.OpenRead("dossier.xml"))
            {
                // A null stream is reported as an IOException instead of returning a null version.
                if (dossierStream == null)
                    throw new IOException("dossier.xml entry not present");
                return GetVersion(dossierStream);
            }
        }

        static Version GetVersion(Stream stream)
        {
            var dossierXml = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities referenced by
            // dossier.xml.
            dossierXml.XmlResolver = null;
            dossierXml.Load(stream);

            // Only a root element named dossier is looked at; any other root yields null.
            var dossierNode = dossierXml.SelectSingleNode("dossier");
            if (dossierNode != null && dossierNode.Attributes != null)
            {
                var xmlAttribute = dossierNode.Attributes["versie"];
                // A missing versie attribute and text that Version cannot parse, such as "abc",
                // both end in null; "2.1" gives version 2.1.
                try
                {
                    return new Version(xmlAttribute.InnerText);
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }

        public void Save(IDossierContainer container, DossierRpb dossier)
        {
            RpbDossierFromDossierContainerSaver.Save(container, dossier);
        }

        public DossierRpb Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle aangifteOvernameStyle, DossierLoaderFiscaleBijlagenOvernameStyle bijlagenOvernameStyle, Berekeningsprotocol berekeningsprotocolOvername)
        {
            var dossier = RpbDossierFromDossierContainerLoader.Load(container, aangifteOvernameStyle, berekeningsprotocolOvername);

            // The attachments are loaded into the dossier object returned by the first step, under
            // the same protocol.
            BijlagenLoader.Load(dossier, container, bijlagenOvernameStyle, berekeningsprotocolOvername);

            return dossier;
        }
    }
}
