/*
 * Builds the object graph that reads and writes BniVen dossiers and hands it to a generic dossier
 * manager. CreateDossierLoader constructs XML loaders for each dossier part, the matching XML
 * savers, a version-logic factory and an attachment loader, then joins them into one
 * DossierLoaderBniVen. Create calls it with the default options and passes that single loader to
 * DossierManager, together with the dialogs, an MRU manager, the BniVen file extension constant
 * and the id generator. Nothing is cached, so each call builds a fresh graph.
 */
using Velrorel.Biztax.Entities;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Services.Persistence;
using Velrorel.BniVen.Services.Persistence.XmlLoaders;
using Velrorel.BniVen.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Biztax.Versioning;
using Velrorel.Core;
using Velrorel.Core.Domain.Rubrieken;
using System.Collections.Generic;
using Velrorel.BniVen.Entities.VerworpenUitgaven;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Mru;

namespace Velrorel.BniVen.Factories
{
    public class DossierManagerBniVenFactory : IDossierManagerFactory<DossierBniVen>
    {
        /// <summary>
        /// Public and settable, so dialogs assigned after construction are the ones Create passes
        /// on, because it reads the property when it runs.
        /// </summary>
        public IDossierIoDialogs DossierIoDialogs { get; set; }
        private readonly IDossierIdGenerator<DossierBniVen> _dossierIdGenerator;

        public DossierManagerBniVenFactory(IDossierIoDialogs dossierIoDialogs, IDossierIdGenerator<DossierBniVen> dossierIdGenerator)
        {
            _dossierIdGenerator = dossierIdGenerator;
            DossierIoDialogs = dossierIoDialogs;
        }

        /// <summary>
        /// The options reach only the VersionLogicFactory; Create always gets Normal through the
        /// default argument.
        /// </summary>
        public DossierLoaderBniVen CreateDossierLoader(VersionLogicOptions versionLogicOptions = VersionLogicOptions.Normal)
        {
            // One RubriekFromXmlLoader instance is shared by the declaration rubrieken loader and
            // the BijlageLoader below, just as rubriekToXmlSaver is shared by three savers.
            var rubriekLoader = new RubriekFromXmlLoader();
            var aangifteRubriekenFromXmlLoader = new AangifteRubriekenFromXmlLoader(rubriekLoader, null);
            // A default VerworpenUitgaven set is generated up front and given to the verworpen
            // uitgaven dossier loader below.
            var verworpenUitgaven = VerworpenUitgaven.GenerateDefaultVerworpenUitgaven(new VerworpenUitgavenRubriekenProvider(), new VerworpenUitgavenDefaultValuesProviderService());
            var aangifteFromDossierXmlLoader = new AangifteFromDossierXmlLoader(aangifteRubriekenFromXmlLoader, new RubriekBaseCollection());
            var dossierInfoFromDossierXmlLoader = new DossierInfoFromDossierXmlLoader(new DossierInfoFromXmlLoader());
            var biztaxPersoonGegevensFromDossierXmlLoader = new BiztaxPersoonGegevensFromDossierXmlLoader(new BiztaxPersoonGegevensFromXmlLoader(), new BiztaxPersoonGegevens());
            var biztaxBijlagenFromDossierXmlLoader = new BiztaxBijlagenFromDossierXmlLoader(new BiztaxBijlagenFromXmlLoader(), new BiztaxBijlagen());
            var verworpenUitgavenFromDossierXmlLoader = new VerworpenUitgavenFromDossierXmlLoader(new VerworpenUitgavenFromXmlLoader(new VerworpenUitgaveFromXmlLoader()), verworpenUitgaven);
            var dossierFromXmlLoader = new BniVenDossierFromXmlLoader(aangifteFromDossierXmlLoader, dossierInfoFromDossierXmlLoader, biztaxPersoonGegevensFromDossierXmlLoader, biztaxBijlagenFromDossierXmlLoader, verworpenUitgavenFromDossierXmlLoader);
            var rubriekToXmlSaver = new RubriekToXmlSaver();
            var aangifteRubriekenToXmlSaver = new AangifteRubriekenToXmlSaver(rubriekToXmlSaver);
            var dossierInfoToXmlSaver = new DossierInfoToXmlSaver();
            var verworpenUitgaveToXmlSaver = new VerworpenUitgaveToXmlSaver();
            var verworpenUitgavenToXmlSaver = new VerworpenUitgavenToXmlSaver(verworpenUitgaveToXmlSaver);
            var biztaxPersoonGegevensToXmlSaver = new BiztaxPersoonGegevensToXmlSaver();
            var biztaxBijlagenToXmlSaver = new BiztaxBijlagenToXmlSaver();
            var dossierToXmlSaver = new BniVenDossierToXmlSaver(aangifteRubriekenToXmlSaver, dossierInfoToXmlSaver, verworpenUitgavenToXmlSaver, biztaxPersoonGegevensToXmlSaver, biztaxBijlagenToXmlSaver);
            var bijlageTableToXmlSaver = new BijlageTableToXmlSaver(rubriekToXmlSaver);
            var bijlageToXmlSaver = new BijlageToXmlSaver(rubriekToXmlSaver, bijlageTableToXmlSaver);
            var versionLogicFactory = new VersionLogicFactory(versionLogicOptions);
            var xmlLoaderService = new DossierFromXmlLoaderService();
            var fromDossierContainerLoader = new BniVenDossierFromDossierContainerLoader(xmlLoaderService, dossierFromXmlLoader, versionLogicFactory);
            // The converter list starts empty, so this factory registers no per-version attachment
            // converters.
            var dossierBijlagenLoader = new DossierBijlagenLoader(new BijlageLoader(rubriekLoader), new FiscaleBijlagenConverterPerAanslagjaar(), new List<IFiscaleBijlagenVersionConverter>());
            var dossierToDossierContainerSaver = new BniVenDossierToDossierContainerSaver(dossierToXmlSaver, bijlageToXmlSaver);

            return new DossierLoaderBniVen(fromDossierContainerLoader, dossierBijlagenLoader, dossierToDossierContainerSaver);
        }

        public DossierManager<DossierBniVen> Create()
        {
            var dossierLoaderBniVen = CreateDossierLoader();
            var mruManager = new MruManager();
            // Points the MRU manager's Add delegate at its BniVen method before handing it over,
            // so recent-file entries go through AddBniVen.
            mruManager.Add = mruManager.AddBniVen;

            // The same loader object fills the first three constructor parameters.
            return new DossierManager<DossierBniVen>(dossierLoaderBniVen,
                dossierLoaderBniVen, dossierLoaderBniVen, DossierIoDialogs, mruManager, DossierIoMetaData.DossierVBniExtentie, _dossierIdGenerator);
        }
    }
}
