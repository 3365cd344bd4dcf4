/*
 * Builds a DossierBniVen from a dossier container. The shared IDossierFromXmlLoaderService reads
 * the container first, then BniVenDossierFromXmlLoader's sub-loaders extract their parts from it,
 * and VersionLogicFactory converts each part from the stored version. A new dossier is then
 * created with the converted parts, the declaration values are copied into its rubrieken and all
 * calculations are redone. The order matters: the sub-loaders depend on the service having loaded,
 * and the calculations depend on the copied values.
 */
using System;
using Velrorel.BniVen.Entities;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Core;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.BniVen.Factories;
using Velrorel.Core.Entities;
using Velrorel.Biztax.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Domain;

namespace Velrorel.BniVen.Services.Persistence.XmlLoaders
{
	public class BniVenDossierFromDossierContainerLoader : IDossierFromDossierContainerLoader<DossierBniVen>
	{
		readonly VersionLogicFactory _versionLogicFactory;

		private IDossierFromXmlLoaderService _xmlLoaderService;
		private BniVenDossierFromXmlLoader _dossierFromXmlLoader;

		public BniVenDossierFromDossierContainerLoader(
			IDossierFromXmlLoaderService xmlLoaderService,
			BniVenDossierFromXmlLoader bniVenDossierFromXmlLoader,
			VersionLogicFactory versionLogicFactory)
		{
			_versionLogicFactory = versionLogicFactory;
			_xmlLoaderService = xmlLoaderService ?? throw new ArgumentNullException("xmlLoaderService");
			_dossierFromXmlLoader = bniVenDossierFromXmlLoader ?? throw new ArgumentNullException("bniVenDossierFromXmlLoader");
		}

		/// <summary>
		/// Throws ArgumentException when the container holds a dossier of another Biztax module;
		/// the message names BniVen with its abbreviation. The protocol comes from the caller on
		/// Overname and from the file for every other style.
		/// </summary>
		public DossierBniVen Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle overnameStyle, Berekeningsprotocol berekeningsprotocol)
		{
			// read voo de rest
			_xmlLoaderService.Load(container);
			_dossierFromXmlLoader.Load(_xmlLoaderService);

			// Declare
			Version version = _xmlLoaderService.DossierVersion;
			// Each part is read from the sub-loader that filled it during the Load call above, so
			// these reads must stay after that call.
			RubriekBaseCollection aangifte = _dossierFromXmlLoader.AangifteLoader.AangifteRubrieken;
			IDossierInfoVennootschap dossierInfo = _dossierFromXmlLoader.DossierInfoLoader.DossierInfoVennootschap;
			BiztaxPersoonGegevens biztaxPersoon = _dossierFromXmlLoader.BiztaxPersoonGegevensLoader.BiztaxPersoonGegevens;
			BiztaxBijlagen biztaxDocumenten = _dossierFromXmlLoader.BiztaxBijlagenLoader.BiztaxBijlagen;
			IVerworpenUitgaven verworpenUitgaven = _dossierFromXmlLoader.VerworpenUitgavenLoader.VerworpenUitgaven;

			// map voor de rest
			RubriekBaseCollection convertedAangifte = _versionLogicFactory.GetAangifteVersioning().Convert(aangifte, version);
			verworpenUitgaven = _versionLogicFactory.GetVerworpenUitgavenVersioning().Convert(verworpenUitgaven, version);
			dossierInfo = _versionLogicFactory.GetDossierInfoVersioning().Convert(dossierInfo, version);
			biztaxDocumenten = _versionLogicFactory.GetBiztaxBijlagenVersioning().Convert(biztaxDocumenten, version);
			// The module check runs after loading and conversion, so a wrong-module file is fully
			// parsed before it is rejected.
			if (_xmlLoaderService.Module != BiztaxModules.BniVen)
				throw new ArgumentException(
					string.Format(Messages.FoutTijdensLadenDossier_VerkeerdeBiztaxModule, BiztaxModule.MapToModuleOmschrijvingMetAfkorting(BiztaxModules.BniVen))
				);

			// PIT-428 Als je overneemt in Velrorel, dan kan je in de aangifte een keuze maken welk berekeningsprotocol je wilt gebruiken.
			Berekeningsprotocol protocol = overnameStyle == DossierLoaderAangifteOvernameStyle.Overname
				? berekeningsprotocol
				: _xmlLoaderService.Protocol;

			// construct
			var dossier = new DossierBniVen(protocol, new BniVenFactory())
			{
				Version = version,
				DossierInfoVennootschap = dossierInfo,
				VerworpenUitgaven = verworpenUitgaven,
				BiztaxPersoon = biztaxPersoon,
				BiztaxDocumenten = biztaxDocumenten
			};


			// apply data
			UpdateRubriekCollectionFromRubriekBaseCollectionService.Update(dossier.HoofdAangifte.Rubrieken, convertedAangifte);

			// redo ALLES
			dossier.HoofdAangifte.Rubrieken.RedoAllCalculations();

			return dossier;
		}
	}
}
