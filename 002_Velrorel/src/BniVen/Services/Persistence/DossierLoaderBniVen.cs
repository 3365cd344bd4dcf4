/*
 * Loads, creates and saves BniVen dossiers kept in a dossier container. Load first builds the
 * dossier and its main declaration through BniVenDossierFromDossierContainerLoader, then lets
 * DossierBijlagenLoader fill the attachments with the same take-over styles and protocol. On a
 * take-over it writes the main declaration's rubriek 1711, read before the attachments loaded,
 * into attachment 275C. GetVersion reads only the root attribute of dossier.xml, and Save hands
 * the whole dossier to the container saver.
 */
using System;
using Velrorel.Core;
using Velrorel.Core.DossierLoader;
using Velrorel.BniVen.Entities;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.BniVen.Services.Persistence.XmlLoaders;
using System.IO;
using Velrorel.BniVen.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using System.Xml;

namespace Velrorel.BniVen.Services.Persistence
{
	public class DossierLoaderBniVen : IDossierLoader<DossierBniVen>
	{
		public BniVenDossierFromDossierContainerLoader BniVenDossierFromDossierContainerLoader { get; set; }

		public DossierBijlagenLoader BijlagenLoader { get; set; }

		public BniVenDossierToDossierContainerSaver BniVenDossierToDossierContainerSaver { get; set; }

		public BijlageToXmlSaver BijlageToXmlSaver { get; set; }
		
		public DossierLoaderBniVen(
			BniVenDossierFromDossierContainerLoader dossierFromDossierContainerXmlLoader,
			DossierBijlagenLoader bijlagenLoader,
			BniVenDossierToDossierContainerSaver BniVenDossierToDossierContainerToXmlSaver
			)
		{
			BniVenDossierFromDossierContainerLoader = dossierFromDossierContainerXmlLoader;
			BijlagenLoader = bijlagenLoader;
			BniVenDossierToDossierContainerSaver = BniVenDossierToDossierContainerToXmlSaver;
		}

		public DossierBniVen New()
		{
			return new DossierBniVen();
		}
		
		public DossierBniVen Load(IDossierContainer container)
		{
			// The short overload takes over everything (Alles for both declaration and
			// attachments) and uses the protocol HervormingVenbVanaf2019.
			return Load(container, DossierLoaderAangifteOvernameStyle.Alles, 
				DossierLoaderFiscaleBijlagenOvernameStyle.Alles, Core.Domain.Berekeningsprotocol.HervormingVenbVanaf2019);
		}

		public DossierBniVen Load(
			IDossierContainer container, 
			DossierLoaderAangifteOvernameStyle aangifteOvernameStyle, 
			DossierLoaderFiscaleBijlagenOvernameStyle bijlagenOvernameStyle,
			Core.Domain.Berekeningsprotocol berekeningsprotocol)
		{
			var dossier = BniVenDossierFromDossierContainerLoader.Load(container, aangifteOvernameStyle, berekeningsprotocol);

			// The value of rubriek 1711 is captured here, before BijlagenLoader runs, so it
			// reflects the main declaration as loaded from the container.
			var i1711 = dossier.HoofdAangifte.Rubrieken.Get(1711);
			
			// Bijlagen.
			BijlagenLoader.Load(dossier, container, bijlagenOvernameStyle, berekeningsprotocol);

			// HBA 317: Bij overname van een dossier, komt rubriek 1711 uit aangifte, in plaats van uit bijlagen 275C
			if (aangifteOvernameStyle == DossierLoaderAangifteOvernameStyle.Overname)
			{
				// Only with the Overname style does 275C get the captured 1711 value; with any
				// other style 275C keeps what the attachment loader gave it.
				dossier.Aangifte275C.Rubriek20191711.Value = i1711;
			}

			return dossier;
		}

		public Version GetVersion(IDossierContainer container)
		{
			// A null stream is taken to mean the container has no dossier.xml entry and is
			// reported as IOException; the stream is disposed once the version is read.
			using (var stream = container.OpenRead("dossier.xml"))
			{
				if (stream == null)
					throw new IOException("dossier.xml entry not present");

				return GetVersion(stream);
			}
		}

		static Version GetVersion(Stream stream)
		{
			var xml = new XmlDocument();
			// With no resolver, XmlDocument does not fetch external DTDs or entities referenced by
			// the file.
			xml.XmlResolver = null;
			xml.Load(stream);

			XmlNode dossier = xml.SelectSingleNode("dossier");
			if (dossier != null)
			{
				if (dossier.Attributes != null)
				{
					XmlAttribute attribute = dossier.Attributes["versie"];
					try
					{
						return new Version(attribute.InnerText);
					}
					catch
					{
						return null;
					}
				}
			}
			return null;
		}

		public void Save(IDossierContainer container, DossierBniVen dossier)
		{
			BniVenDossierToDossierContainerSaver.Save(container, dossier);
		}
	}
}
