/*
 * Rebuilds a DossierRpb from a dossier container. The container is first parsed by the shared XML
 * loader service. The composite XML loader then fills its sub-loaders from it. The declaration
 * rubrics, company info and Biztax attachments are converted from the stored version by the
 * version-logic factory. A new dossier is assembled from these parts, its rubric collection is
 * filled, and all calculations are run again.
 */
using System;
using NLog;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Core;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Rpb.Factories;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;

namespace Velrorel.Rpb.Services.Persistence.XmlLoaders
{
	public class RpbDossierFromDossierContainerLoader : IDossierFromDossierContainerLoader<DossierRpb>
	{
		private readonly VersionLogicFactory _versionLogicFactory;
		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
		/// <summary>
		/// Shared parse state: Load fills it from the container, and the sub-loaders and the module
		/// and protocol checks read from it afterwards.
		/// </summary>
		public IDossierFromXmlLoaderService XmlLoaderService { get; set; }
		public RpbDossierFromXmlLoader DossierFromXmlLoader { get; set; }



		public RpbDossierFromDossierContainerLoader(
			IDossierFromXmlLoaderService xmlLoaderService,
			RpbDossierFromXmlLoader venbDossierFromXmlLoader,
			VersionLogicFactory versionLogicFactory)
		{
			_versionLogicFactory = versionLogicFactory;
			if (xmlLoaderService == null) throw new ArgumentNullException("xmlLoaderService");
			if (venbDossierFromXmlLoader == null) throw new ArgumentNullException("venbDossierFromXmlLoader");

			XmlLoaderService = xmlLoaderService;
			DossierFromXmlLoader = venbDossierFromXmlLoader;
		}

		public DossierRpb Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle overnameStyle, Berekeningsprotocol berekeningsprotocolOvername)
		{
			// Must run first, because every sub-loader and the Version, Module and Protocol values
			// below read the parsed container.
			XmlLoaderService.Load(container);
			DossierFromXmlLoader.Load(XmlLoaderService);
			var loadedVersion = XmlLoaderService.DossierVersion;
			var aangifteRubrieken = DossierFromXmlLoader.AangifteLoader.AangifteRubrieken;
			var dossierInfoVennootschap = DossierFromXmlLoader.DossierInfoLoader.DossierInfoVennootschap;
			var personGegevens = DossierFromXmlLoader.BiztaxPersoonGegevensLoader.BiztaxPersoonGegevens;
			var biztaxBijlagen = DossierFromXmlLoader.BiztaxBijlagenLoader.BiztaxBijlagen;

			// Each part is converted from loadedVersion to the current layout before it goes into
			// the new dossier. Person data is taken over without conversion.
			var converted = _versionLogicFactory.GetAangifteVersioning().Convert(aangifteRubrieken, loadedVersion);
			dossierInfoVennootschap = _versionLogicFactory.GetDossierInfoVersioning().Convert(dossierInfoVennootschap, loadedVersion);
			biztaxBijlagen = _versionLogicFactory.GetBiztaxBijlagenVersioning().Convert(biztaxBijlagen, loadedVersion);

			// The module check comes after parsing and conversion. A container from another Biztax
			// module throws ArgumentException with the translated wrong-module message, and no
			// dossier is returned.
			if (XmlLoaderService.Module != BiztaxModules.Rpb)
			{
				throw new ArgumentException(string.Format(Messages.FoutTijdensLadenDossier_VerkeerdeBiztaxModule, BiztaxModule.MapToModuleOmschrijvingMetAfkorting(BiztaxModules.Rpb)));
			}

			// In Overname style the caller's protocol replaces the one stored in the file. In any
			// other style the stored protocol is kept.
			var protocol = overnameStyle == DossierLoaderAangifteOvernameStyle.Overname ? berekeningsprotocolOvername : XmlLoaderService.Protocol;

			var dossier = new DossierRpb(protocol, new RpbFactory())
			{
				Version = loadedVersion,
				DossierInfoVennootschap = dossierInfoVennootschap,
				BiztaxPersoon = personGegevens,
				BiztaxDocumenten = biztaxBijlagen,
			};

			// The converted rubrics are copied into the collection the new dossier already
			// created. RedoAllCalculations then recomputes the derived values from the loaded
			// inputs.
			UpdateRubriekCollectionFromRubriekBaseCollectionService.Update(dossier.Aangifte2765A.Rubrieken, converted);
			dossier.Aangifte2765A.Rubrieken.RedoAllCalculations();

			return dossier;
		}
	}
}
