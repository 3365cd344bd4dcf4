/*
 * Groups the five sub-loaders that each read one part of a dossier XML: AangifteLoader,
 * DossierInfoLoader, BiztaxPersoonGegevensLoader, BiztaxBijlagenLoader and
 * VerworpenUitgavenLoader. Load runs them one after another against the same
 * IDossierFromXmlLoaderService, and each keeps its own result. Callers read those results
 * afterwards through the loader properties, as BniVenDossierFromDossierContainerLoader does.
 */
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using System.Collections.Generic;

namespace Velrorel.BniVen.Services.Persistence.XmlLoaders
{
	public class BniVenDossierFromXmlLoader : IDossierXmlLoader
	{
		public IAangifteFromDossierXmlLoader AangifteLoader { get; set; }

		public IDossierInfoFromDossierXmlLoader DossierInfoLoader { get; set; }

		public IBiztaxPersoonGegevensFromDossierXmlLoader BiztaxPersoonGegevensLoader { get; set; }

		public IBiztaxBijlagenFromDossierXmlLoader BiztaxBijlagenLoader { get; set; }

		public IVerworpenUitgavenFromDossierXmlLoader VerworpenUitgavenLoader { get; set; }

		public BniVenDossierFromXmlLoader(
			IAangifteFromDossierXmlLoader aangifteLoader,
			IDossierInfoFromDossierXmlLoader dossierInfoLoader,
			IBiztaxPersoonGegevensFromDossierXmlLoader biztaxPersoonGegevensLoader,
			IBiztaxBijlagenFromDossierXmlLoader biztaxBijlagenLoader,
			IVerworpenUitgavenFromDossierXmlLoader verworpenUitgavenLoader)
		{
			this.AangifteLoader = aangifteLoader;
			this.DossierInfoLoader = dossierInfoLoader;
			this.BiztaxPersoonGegevensLoader = biztaxPersoonGegevensLoader;
			this.BiztaxBijlagenLoader = biztaxBijlagenLoader;
			this.VerworpenUitgavenLoader = verworpenUitgavenLoader;
		}

		public void Load(IDossierFromXmlLoaderService xmlLoaderService)
		{
			// The order of this list is the order of loading; the constructor takes no null
			// checks, so a null loader fails with NullReferenceException when its turn comes.
			var loaders = new List<IDossierXmlLoader>()
			{
				this.AangifteLoader,
				DossierInfoLoader,
				BiztaxPersoonGegevensLoader,
				BiztaxBijlagenLoader,
				VerworpenUitgavenLoader
			};

			Load(loaders, xmlLoaderService);
		}

		static void Load(IEnumerable<IDossierXmlLoader> loaders, IDossierFromXmlLoaderService xmlLoaderService)
		{
			foreach (var loader in loaders)
			{
				loader.Load(xmlLoaderService);
			}
		}
	}
}
