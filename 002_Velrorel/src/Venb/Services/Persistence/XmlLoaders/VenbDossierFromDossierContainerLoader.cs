/*
 * Builds a DossierVenb from a dossier container. The XML loader service first reads the container,
 * then VenbDossierFromXmlLoader pulls the declaration, direct rubrieken, company info, person
 * data, disallowed expenses and attachments out of it. Each part is converted from the stored
 * dossier version through the version-logic factory. The dossier is then assembled, its 2751A
 * rubrieken are updated and recalculated, and the bookkeeping link is loaded against it. When the
 * link is active, the declaration service is reset and rebound to the new dossier so the
 * declaration is updated from the link.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.HelperFunctions;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Factories;
using Velrorel.Core;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations;
using Vennootschappen = Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
	public class VenbDossierFromDossierContainerLoader:IDossierFromDossierContainerLoader<DossierVenb>
	{
		public IDossierFromXmlLoaderService XmlLoaderService { get; set; }
		public VenbDossierFromXmlLoader DossierFromXmlLoader { get; set; }
		public IAangifteWithKoppelingMetBoekhoudingService AangifteWithKoppelingMetBoekhoudingService { get; set; }
		private readonly VersionLogicFactory _versionLogicFactory;
		private readonly IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory _verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory;

		/// <summary>
		/// Only the XML loader service and the dossier loader are checked for null; the other
		/// arguments are stored as given, and a null declaration service means Load skips the
		/// link-driven update.
		/// </summary>
		public VenbDossierFromDossierContainerLoader(IDossierFromXmlLoaderService xmlLoaderService, VenbDossierFromXmlLoader venbDossierFromXmlLoader, VersionLogicFactory versionLogicFactory, IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService, IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory)
		{
			_versionLogicFactory = versionLogicFactory;
			_verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory = verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory;
			XmlLoaderService = xmlLoaderService ?? throw new System.ArgumentNullException("xmlLoaderService");
			DossierFromXmlLoader = venbDossierFromXmlLoader ?? throw new System.ArgumentNullException("venbDossierFromXmlLoader");
			AangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
		}

		public DossierVenb Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle overnameStyle, Berekeningsprotocol berekeningsprotocolOvername)
		{
			// Must run first: the dossier loader reads from this service, and DossierVersion,
			// Module and Protocol are taken from it only after this call.
			XmlLoaderService.Load(container);
			
			DossierFromXmlLoader.Load(XmlLoaderService);
			
			Version version = XmlLoaderService.DossierVersion;
			
			RubriekBaseCollection aangifteRubriekBaseCollection = DossierFromXmlLoader.AangifteLoader.AangifteRubrieken;
		
			bool hasVenbDirectRubrieken = DossierFromXmlLoader.VenbDirectLoader.HasVenbDirectRubrieken;
			
			RubriekBaseCollection venbDirecteRubriekBaseCollection = DossierFromXmlLoader.VenbDirectLoader.VenbDirectRubrieken;
		
			IDossierInfoVennootschap dossierInfoVennootschap = DossierFromXmlLoader.DossierInfoLoader.DossierInfoVennootschap;
		   
			var biztaxPersoonGegevens = DossierFromXmlLoader.BiztaxPersoonGegevensLoader.BiztaxPersoonGegevens;
		   
			var verworpenUitgaven = DossierFromXmlLoader.VerworpenUitgavenLoader.VerworpenUitgaven;
		   
			var biztaxBijlagen = DossierFromXmlLoader.BiztaxBijlagenLoader.BiztaxBijlagen;
		   

			// Converts the loaded parts from the stored version to the current shape; the module
			// check below runs only after these conversions.
			RubriekBaseCollection convertedRubrieken = _versionLogicFactory.GetAangifteVersioning().Convert(aangifteRubriekBaseCollection, version);
		   
			dossierInfoVennootschap = _versionLogicFactory.GetDossierInfoVersioning().Convert(dossierInfoVennootschap, version);
		   
			verworpenUitgaven = _versionLogicFactory.GetVerworpenUitgavenVersioning().Convert(verworpenUitgaven, version);
		   
			biztaxBijlagen = _versionLogicFactory.GetBiztaxBijlagenVersioning().Convert(biztaxBijlagen, version);
		   

			// Rejects containers for any other module; the localized message is formatted with the
			// Venb module description.
			if (XmlLoaderService.Module != BiztaxModules.Venb)
			{
				throw new ArgumentException(string.Format(Vennootschappen.Messages.FoutTijdensLadenDossier_VerkeerdeBiztaxModule, BiztaxModule.MapToModuleOmschrijvingMetAfkorting(BiztaxModules.Venb)));
			}

			// With Overname, the caller's protocol replaces the one stored in the file; any other
			// style keeps the file's protocol.
			var berekeningsprotocol = overnameStyle == DossierLoaderAangifteOvernameStyle.Overname ? berekeningsprotocolOvername : XmlLoaderService.Protocol;
		   
			DossierVenb dossier = new DossierVenb(berekeningsprotocol, new VenbFactory())
		   {
			   Version = version,
			   DossierInfoVennootschap = dossierInfoVennootschap,
			   VerworpenUitgaven = verworpenUitgaven,
			   BiztaxPersoon = biztaxPersoonGegevens,
			   BiztaxDocumenten = biztaxBijlagen
		   };

			// Copies the converted values into the new dossier's 2751A rubrieken, then
			// recalculates so derived rubrieken match the loaded inputs before the link loader
			// sees them.
			UpdateRubriekCollectionFromRubriekBaseCollectionService.Update(dossier.Aangifte2751A.Rubrieken, convertedRubrieken);

			dossier.Aangifte2751A.Rubrieken.RedoAllCalculations();
			

			// VenbDirect rubrieken are converted and copied only when the file contained them;
			// otherwise the dossier keeps what its constructor set up.
			if (hasVenbDirectRubrieken)
			{
				RubriekBaseCollection convertedVenbDirectRubrieken = _versionLogicFactory.GetAangifteVersioning().Convert(venbDirecteRubriekBaseCollection, version);
				UpdateRubriekCollectionFromRubriekBaseCollectionService.Update(dossier.VenbDirect.Rubrieken, convertedVenbDirectRubrieken);
			}

			// Loads the bookkeeping link against a manager wrapping the already recalculated
			// declaration; if the dossier loader's link loader is null afterwards, the dossier's
			// link properties are left as constructed.
			DossierFromXmlLoader.LoadKoppelingBoekhouding(XmlLoaderService, new AangifteManager(dossier.Aangifte2751A));
			// KoppelingBoekhouding

			if (DossierFromXmlLoader.KoppelingBoekhoudingLoader != null)
			{
				// isActive is read from the link as loaded, before version conversion; a missing
				// link counts as inactive.
				bool isActive = DossierFromXmlLoader.KoppelingBoekhoudingLoader.KoppelingMetBoekhouding != null && DossierFromXmlLoader.KoppelingBoekhoudingLoader.KoppelingMetBoekhouding.IsActive;
				IKoppelingMetBoekhouding koppelingsMetBoekhouding = DossierFromXmlLoader.KoppelingBoekhoudingLoader.KoppelingMetBoekhouding;
				if (koppelingsMetBoekhouding != null)
				{
					koppelingsMetBoekhouding = _versionLogicFactory.GetKoppelingBoekhoudingVersioning().Convert(koppelingsMetBoekhouding, version);
				}

				dossier.IsKoppelingBoekhoudingEnabled = isActive;
				dossier.KoppelingMetBoekhouding = koppelingsMetBoekhouding;
				if (dossier.IsKoppelingBoekhoudingEnabled)
				{
					if (AangifteWithKoppelingMetBoekhoudingService != null)
					{
						// The service receives the converted object assigned to the dossier.
						// Reset runs before the new aangifte and koppeling are assigned.
						var koppelingMetBoekhoudingCopy = koppelingsMetBoekhouding;
						AangifteWithKoppelingMetBoekhoudingService.Reset(); 

						AangifteWithKoppelingMetBoekhoudingService.Aangifte = dossier.Aangifte2751A;

						AangifteWithKoppelingMetBoekhoudingService.KoppelingMetBoekhouding = koppelingMetBoekhoudingCopy;
						// The expenses service is created for the converted link's plan, and
						// UpdateAangifteWhileKoppelingIsActive runs only after the declaration,
						// the link and this service are all set.
						AangifteWithKoppelingMetBoekhoudingService.VerworpenUitgavenWithKoppelingMetBoekhoudingService = _verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory.Create(koppelingMetBoekhoudingCopy.KoppelingsMetBoekhoudingPlan);
						AangifteWithKoppelingMetBoekhoudingService.UpdateAangifteWhileKoppelingIsActive();
				
					}
				}
				// Recomputes the flag from the converted link, so the dossier's final value
				// follows the converted object even if conversion changed IsActive from the value
				// used to decide the update above.
				dossier.IsKoppelingBoekhoudingEnabled = koppelingsMetBoekhouding != null && koppelingsMetBoekhouding.IsActive;
			}
			return dossier;
		}

		

	}
}
