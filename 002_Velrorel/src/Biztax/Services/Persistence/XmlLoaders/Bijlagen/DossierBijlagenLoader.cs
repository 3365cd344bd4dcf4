/*
 * Decides whether and how the fiscal bijlagen of a saved dossier are taken over. When bijlages.xml
 * exists in the container and the takeover style is not Niets, the XML is parsed and passed to
 * BijlageLoader. The loaded bijlagen are then either converted per assessment year, with every
 * bijlage recalculated, or run through the version converters, depending on the style. Other
 * styles only load.
 */
using System.Collections.Generic;
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Versioning;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen
{
	public class DossierBijlagenLoader
	{
		private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

		private const string BijlagesXmlFile = "bijlages.xml";
		private const string BijlagesRootnode = "bijlages";

		public BijlageLoader BijlageLoader { get; private set; }
		public FiscaleBijlagenConverterPerAanslagjaar FiscaleBijlagenConverterPerAanslagjaar { get; private set; }
		public IList<IFiscaleBijlagenVersionConverter> VersionConverters { get; private set; }

		public DossierBijlagenLoader(BijlageLoader bijlageLoader, FiscaleBijlagenConverterPerAanslagjaar fiscaleBijlagenConverterPerAanslagjaar, IList<IFiscaleBijlagenVersionConverter> versionConverters) {
			BijlageLoader = bijlageLoader;
			FiscaleBijlagenConverterPerAanslagjaar = fiscaleBijlagenConverterPerAanslagjaar;
			VersionConverters = versionConverters;
		}

		/// <summary>
		/// The order matters: the existence and Niets checks return before anything is read.
		/// Conversion runs only on bijlagen that LoadXML has already filled in.
		/// </summary>
		public void Load(IDossierBiztaxModule dossier, IDossierContainer container, DossierLoaderFiscaleBijlagenOvernameStyle bijlagenOvernameStyle, Berekeningsprotocol berekeningsprotocol) {
			if (!container.Exists(BijlagesXmlFile)) {
				Logger.Info("Geen bijlages xml bestand in container.");
				return;
			}

			if (bijlagenOvernameStyle == DossierLoaderFiscaleBijlagenOvernameStyle.Niets) {
				Logger.Info("Geen overname: overnamestyle = niets");
				return;
			}

			LoadXML(dossier, container);
			switch (bijlagenOvernameStyle) {
				case DossierLoaderFiscaleBijlagenOvernameStyle.Conversie:
					ConvertPerAanslagjaar(dossier);
					break;
				case DossierLoaderFiscaleBijlagenOvernameStyle.Alles:
					DoConversions(dossier);
					break;
			}
		}

		private void LoadXML(IDossierBiztaxModule dossier, IDossierContainer container) {
			// The existence check is repeated here. Without the file this method returns without
			// logging and without touching the dossier.
			if (container.Exists(BijlagesXmlFile)) {
				Logger.Info("Bijlages bestand bestaat. Inlezen XML bestand");
				using (var stream = container.OpenRead(BijlagesXmlFile)) {
					var xmlDocument = new XmlDocument();
					xmlDocument.Load(stream);
					Logger.Info("Laden XMLbestand in hoofdaangifte");
					// SelectSingleNode returns null if the root element is not "bijlages".
					// BijlageLoader.Load would then fail on the null node.
					BijlageLoader.Load(xmlDocument.SelectSingleNode(BijlagesRootnode), dossier);
				}
			}
		}

		private void ConvertPerAanslagjaar(IDossierBiztaxModule dossier) {
			Logger.Info("Overname bijlages: overnamestyle = Conversie");

			// The first matching case wins. A dossier that matches none of the three types is not
			// converted, but all of its bijlagen are still recalculated below.
			switch (dossier) {
				case IDossierVenb venb:
					FiscaleBijlagenConverterPerAanslagjaar.Convert(venb);
					break;
				case IDossierBniVen bniVen:
					FiscaleBijlagenConverterPerAanslagjaar.Convert(bniVen);
					break;
				case IDossierRpb rpb:
					FiscaleBijlagenConverterPerAanslagjaar.Convert(rpb);
					break;
			}

			foreach (var bijlage in dossier.Bijlages)
				bijlage.RedoAllCalculations();
		}

		/// <summary>
		/// Converters run in list order, and each one decides from dossier.Version whether it
		/// applies. The Alles style does no recalculation here.
		/// </summary>
		private void DoConversions(IDossierBiztaxModule dossier) {
			foreach (var converter in VersionConverters) {
				if (converter.ShouldConvert(dossier.Version)) {
					converter.Convert(dossier);
				}
			}
		}
	}
}
