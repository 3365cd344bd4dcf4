/*
 * Groups the four XML part loaders of a dossier (declaration, dossier info, Biztax person data and
 * Biztax attachments) into a single loader. Each part loader reads from the same loader service
 * and keeps its result in its own property, where the container loader picks it up after Load
 * returns.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;

namespace Velrorel.Rpb.Services.Persistence.XmlLoaders
{
	public class RpbDossierFromXmlLoader : IDossierXmlLoader
								  {
										public IAangifteFromDossierXmlLoader AangifteLoader { get; set; }
										public IDossierInfoFromDossierXmlLoader DossierInfoLoader { get; set; }
										public IBiztaxPersoonGegevensFromDossierXmlLoader BiztaxPersoonGegevensLoader { get; set; }
										public IBiztaxBijlagenFromDossierXmlLoader BiztaxBijlagenLoader { get; set; }

										public RpbDossierFromXmlLoader(
											IAangifteFromDossierXmlLoader aangifteLoader,
											IDossierInfoFromDossierXmlLoader dossierInfoLoader,
											IBiztaxPersoonGegevensFromDossierXmlLoader biztaxPersoonGegevensLoader,
											IBiztaxBijlagenFromDossierXmlLoader biztaxBijlagenLoader)
										   {
											AangifteLoader = aangifteLoader;
											DossierInfoLoader = dossierInfoLoader;
											BiztaxPersoonGegevensLoader = biztaxPersoonGegevensLoader;
											BiztaxBijlagenLoader = biztaxBijlagenLoader;
										}

										/// <summary>
										/// Runs the four part loaders in a fixed order:
										/// declaration, dossier info, person data, attachments. All
										/// of them read from the same xmlLoaderService, which must
										/// already hold the parsed container.
										/// </summary>
										public void Load(IDossierFromXmlLoaderService xmlLoaderService)
										{
											var loaders = new List<IDossierXmlLoader>{
												AangifteLoader,
												DossierInfoLoader,
												BiztaxPersoonGegevensLoader,
												BiztaxBijlagenLoader,
											};

											Load(loaders, xmlLoaderService);
										}

										private static void Load(IEnumerable<IDossierXmlLoader> loaders, IDossierFromXmlLoaderService xmlLoaderService)
										{
											// Loaders run one after another. An exception from one
											// loader stops the loop, so later loaders keep their
											// earlier results.
											foreach (IDossierXmlLoader loader in loaders)
												loader.Load(xmlLoaderService);
										}
									}
}
