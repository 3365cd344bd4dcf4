/*
 * Builds a VENB dossier from a dossier container. The shared XML loader service reads the
 * container, the VENB XML loader turns that result into object parts, each part is converted to
 * the dossier's version, and the parts are assembled into a new DossierVenb. The call order
 * matters: XmlLoaderService.Load must run before DossierFromXmlLoader reads from it, and
 * DossierVersion, Module and Protocol are read only after that. The main declaration's rubrieken
 * are copied in, the assessment year is set and calculations are redone. Then the optional
 * VENB-direct rubrieken and the bookkeeping link are loaded, and an active link is used to update
 * the declaration.
 */
using System;
using System.Text;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Entities;
using Velrorel.Core.Generics.Validation.Exceptions;
using Velrorel.Biztax;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.Repositories;
using Velrorel.Biztax.Entities.Repositories.Exceptions;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Exceptions;
using Velrorel.Biztax.Services.XmlConverters;
using Velrorel.Biztax.Services.XmlConverters.Aangifte.CommonToAZ;
using Velrorel.Biztax.Versioning;
using Velrorel.Biztax.Services.Persistence.Serializers;
using Velrorel.Utility;
using Velrorel.Venb.Entities.Aangifte;
using NLog;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
	/// <summary>
	/// Implements the generic container loader for DossierVenb by combining the XML loaders with
	/// one version chainer per dossier part.
	/// </summary>
	public class VenbDossierFromDossierContainerLoader : IDossierFromDossierContainerLoader<Venb.Entities.DossierVenb>
	{
		#region Logger

		private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

		#endregion

		/// <summary>
		/// Converts the loaded bookkeeping link to the dossier version; it is kept as a private
		/// field rather than a property.
		/// </summary>
		private readonly VersionLogicChainer<IKoppelingMetBoekhouding> _koppelingMetBoekhoudingLogicChainer;
		/// <summary>
		/// Used only when the bookkeeping link is active, to build the rejected-expenses service
		/// from the link's plan.
		/// </summary>
		private readonly IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory _verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory;

		public  IDossierFromXmlLoaderService XmlLoaderService { get; set; }

		public VenbDossierFromXmlLoader DossierFromXmlLoader { get; set; }

		public IAangifteVersionLogicChainer AangifteVersionLogicChainer { get; set; }

		public VersionLogicChainer<IVerworpenUitgaven> VerworpenUitgavenLogicChainer { get; set; }

		/// <summary>
		/// Get-only, so it is assigned once in the constructor.
		/// </summary>
		public VersionLogicChainer<IDossierInfoVennootschap> DossierInfoLogicChainer { get; }

		public VersionLogicChainer<BiztaxBijlagen> BiztaxBijlagenLogicChainer { get; set; }

		/// <summary>
		/// May be null because the constructor does not check it; Load then stores the bookkeeping
		/// link but skips updating the declaration from it.
		/// </summary>
		public IAangifteWithKoppelingMetBoekhoudingService AangifteWithKoppelingMetBoekhoudingService { get; set; }

		public VenbDossierFromDossierContainerLoader(
			IDossierFromXmlLoaderService xmlLoaderService, VenbDossierFromXmlLoader venbDossierFromXmlLoader,
			IAangifteVersionLogicChainer aangifteVersionLogicChainer,
			VersionLogicChainer<IVerworpenUitgaven> verworpenUitgavenLogicChainer,
			VersionLogicChainer<IDossierInfoVennootschap> dossierInfoLogicChainer,
			VersionLogicChainer<BiztaxBijlagen> biztaxBijlagenLogicChainer,
			VersionLogicChainer<IKoppelingMetBoekhouding> koppelingMetBoekhoudingLogicChainer,
			IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService,
			IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory)
		{
			_koppelingMetBoekhoudingLogicChainer = koppelingMetBoekhoudingLogicChainer;
			_verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory = verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory;

			// Only these six dependencies are null-checked; the bookkeeping chainer, the factory
			// and the declaration service are stored as given.
			XmlLoaderService = xmlLoaderService ?? throw new ArgumentNullException("xmlLoaderService");
			DossierFromXmlLoader = venbDossierFromXmlLoader ?? throw new ArgumentNullException("venbDossierFromXmlLoader");
			AangifteVersionLogicChainer = aangifteVersionLogicChainer ?? throw new ArgumentNullException("aangifteVersionLogicChainer");
			VerworpenUitgavenLogicChainer = verworpenUitgavenLogicChainer ?? throw new ArgumentNullException("verworpenUitgavenLogicChainer");
			DossierInfoLogicChainer = dossierInfoLogicChainer ?? throw new ArgumentNullException("dossierInfoLogicChainer");
			BiztaxBijlagenLogicChainer = biztaxBijlagenLogicChainer ?? throw new ArgumentNullException("biztaxBijlagenLogicChainer");
			AangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
		}

		public Venb.Entities.DossierVenb Load(IDossierContainer container,
			DossierLoaderAangifteOvernameStyle overnameStyle, Berekeningsprotocol berekeningsprotocolOvername)
		{
			// Stappen voor laden van een Dossier
			// 1) XmlLoaderService gebruiken om dynamisch het EdiAdres van de xml te bepalen
			// 2) XmlLoaderService gebruiken om dossier te laden in xml structuur (lijst van alle fiches)
			XmlLoaderService.Load(container);

			// 3) DossierFromXmlLoader gebruiken om dossier als objectstructuur terug in te lezen
			DossierFromXmlLoader.Load(XmlLoaderService);

			// 4) Versie van de aangifte bepalen
			var version = XmlLoaderService.DossierVersion;

			// 5) alle relevante gegevens halen uit de DossierLoader
			var aangifteRubrieken = DossierFromXmlLoader.AangifteLoader.AangifteRubrieken;
			// These parts are read in their loaded form, and only the four below are converted
			// right away; the VENB-direct rubrieken are converted later, and only when
			// hasVenbDirectRubrieken is true.
			var hasVenbDirectRubrieken = DossierFromXmlLoader.VenbDirectLoader.HasVenbDirectRubrieken;
			var venbDirectAangifteRubrieken = DossierFromXmlLoader.VenbDirectLoader.VenbDirectRubrieken;
			var dossierInfoVennootschap = DossierFromXmlLoader.DossierInfoLoader.DossierInfoVennootschap;
			var biztaxPersoonGegevens = DossierFromXmlLoader.BiztaxPersoonGegevensLoader.BiztaxPersoonGegevens;
			var verworpenUitgaven = DossierFromXmlLoader.VerworpenUitgavenLoader.VerworpenUitgaven;
			var bizTaxDocumenten = DossierFromXmlLoader.BiztaxBijlagenLoader.BiztaxBijlagen;

			// 6) indien nodig deze gegevens naar de juist versie converteren
			aangifteRubrieken = AangifteVersionLogicChainer.Convert(aangifteRubrieken, version);
			// Each chainer takes the loaded value and the dossier version and returns the
			// converted value, which replaces the local before the dossier is built.
			dossierInfoVennootschap = DossierInfoLogicChainer.Convert(dossierInfoVennootschap, version);
			verworpenUitgaven = VerworpenUitgavenLogicChainer.Convert(verworpenUitgaven, version);
			bizTaxDocumenten = BiztaxBijlagenLogicChainer.Convert(bizTaxDocumenten, version);

			// The module check comes after loading and conversion, so a container for another
			// module still runs through all loaders before the ArgumentException is thrown.
			if (XmlLoaderService.Module != BiztaxModules.Venb)
			{
				// The message is filled with the VENB module description and its abbreviation,
				// naming the module that was expected.
				var exceptionMessage = string.Format(Velrorel.Core.Resources.Translations.Vennootschappen.Messages.FoutTijdensLadenDossier_VerkeerdeBiztaxModule,
					BiztaxModule.MapToModuleOmschrijvingMetAfkorting(BiztaxModules.Venb));
				throw new ArgumentException(exceptionMessage);
			}

			// We gebruiken het berekenings protocol van de dossier container of bij een overname wensen we de methode toe te passen gebruikt in het aangiftejaar.
			Berekeningsprotocol berekeningsprotocol = (overnameStyle == DossierLoaderAangifteOvernameStyle.Overname) ? berekeningsprotocolOvername : XmlLoaderService.Protocol;

			// 6) nieuw object van het VENB dossier aanmaken met alle eigenschappen ervan (inc. HoofdAangifte)
			var venbDossier = new Venb.Entities.DossierVenb(berekeningsprotocol, new VenbFactory())
			{
				Version = version,
				DossierInfoVennootschap = dossierInfoVennootschap,
				VerworpenUitgaven = verworpenUitgaven,
				BiztaxPersoon = biztaxPersoonGegevens,
				BiztaxDocumenten = bizTaxDocumenten,
			};

			// 8) aangifteRubrieken en venbDirectAangifteRubrieken met nieuwe waarden van item 6 overschrijven van de rubrieken van in item 5
			UpdateRubriekCollectionFromRubriekBaseCollectionService.Update(venbDossier.Aangifte2751A.Rubrieken, aangifteRubrieken);

			// 9) Ajr plaatsen
			venbDossier.HoofdAangifte.Rubrieken.GetRubriek<string>(97001).Value =
				VelrorelVersion.Ajr.ToString();

			// 10) per aangifte Redo + ComputeAll (zie ook FicheManager.RedoAllCalculationsInternal, naar
			//     centrale engine hoeft gehaald dus nog niet echt op dit punt)
			venbDossier.Aangifte2751A.Rubrieken.RedoAllCalculations();

			// The VENB-direct rubrieken are applied after RedoAllCalculations on Aangifte2751A,
			// and this method runs no recalculation after copying them in.
			if (hasVenbDirectRubrieken)
			{
				// The same declaration chainer used for the main rubrieken converts the
				// VENB-direct set to the dossier version.
				var venbDirectOmgezetteRubrieken = AangifteVersionLogicChainer.Convert(venbDirectAangifteRubrieken, version);
				UpdateRubriekCollectionFromRubriekBaseCollectionService.Update(venbDossier.VenbDirect.Rubrieken, venbDirectOmgezetteRubrieken);
			}



			// The link loader receives a manager around Aangifte2751A, which by now holds the
			// loaded and recalculated rubrieken.
			DossierFromXmlLoader.LoadKoppelingBoekhouding(XmlLoaderService,
					new AangifteManager(venbDossier.Aangifte2751A));

			// When no link loader exists, KoppelingMetBoekhouding and
			// IsKoppelingBoekhoudingEnabled keep whatever the DossierVenb constructor gave them.
			if (DossierFromXmlLoader.KoppelingBoekhoudingLoader != null)
			{
				// The first enabled flag is based on the unconverted link, and a missing link
				// counts as disabled.
				var isKoppelingMetBoekhoudingEnabled = DossierFromXmlLoader.KoppelingBoekhoudingLoader.KoppelingMetBoekhouding != null && DossierFromXmlLoader.KoppelingBoekhoudingLoader.KoppelingMetBoekhouding.IsActive;

				var koppelingMetBoekhouding = DossierFromXmlLoader.KoppelingBoekhoudingLoader.KoppelingMetBoekhouding;
				if (koppelingMetBoekhouding != null)
				{
					// Conversion runs only for a present link, so a null link stays null.
					koppelingMetBoekhouding = _koppelingMetBoekhoudingLogicChainer.Convert(koppelingMetBoekhouding, version);
				}

				// This flag decides whether the declaration update below runs.
				venbDossier.IsKoppelingBoekhoudingEnabled = isKoppelingMetBoekhoudingEnabled;
				venbDossier.KoppelingMetBoekhouding = koppelingMetBoekhouding;

				if (venbDossier.IsKoppelingBoekhoudingEnabled)
				{
					// Reaching this point requires a non-null link, because the enabled flag needs
					// one, so using tempKoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan below
					// is safe from a null reference.
					if (AangifteWithKoppelingMetBoekhoudingService != null)
					{
						var tempKoppelingMetBoekhouding = koppelingMetBoekhouding;
						// The service is reset before its declaration, link and rejected-expenses
						// service are set, so UpdateAangifteWhileKoppelingIsActive works only on
						// this dossier's values.
						AangifteWithKoppelingMetBoekhoudingService.Reset();
						AangifteWithKoppelingMetBoekhoudingService.Aangifte = venbDossier.Aangifte2751A;
						AangifteWithKoppelingMetBoekhoudingService.KoppelingMetBoekhouding = tempKoppelingMetBoekhouding;
						// The factory is given the plan of the converted link, not the plan of the
						// link as it was loaded.
						AangifteWithKoppelingMetBoekhoudingService.VerworpenUitgavenWithKoppelingMetBoekhoudingService = _verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory.Create(tempKoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan);
						AangifteWithKoppelingMetBoekhoudingService.UpdateAangifteWhileKoppelingIsActive();
					}
				}

				// The flag is recomputed from the converted link. For example, if conversion
				// returns an inactive link, the update above has already run, but the dossier ends
				// up marked as disabled.
				venbDossier.IsKoppelingBoekhoudingEnabled = koppelingMetBoekhouding != null && koppelingMetBoekhouding.IsActive;
			}

			// The returned dossier carries the protocol chosen above: the overname protocol for an
			// overname, otherwise the container's own protocol.
			return venbDossier;
		}
	}
}
