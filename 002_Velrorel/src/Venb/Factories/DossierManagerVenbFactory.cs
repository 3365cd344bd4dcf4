/*
 * Wires up the whole load and save pipeline for a corporate tax dossier and wraps it in a
 * DossierManager. Create calls CreateDossierLoader, which builds a new DossierVenb, a tree of XML
 * loaders that feeds VenbDossierFromXmlLoader, a tree of XML savers that feeds
 * VenbDossierToXmlSaver, and the version logic. It then joins them in one DossierLoaderVenb. Apart
 * from the three injected services, each call builds every object anew, so loaders from two calls
 * share no inner parts.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Biztax.Versioning;
using Velrorel.Core;
using DossierContainer = Velrorel.Core.DossierContainer;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Mru;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.VerworpenUitgaven;
using Velrorel.Venb.Services.Persistence;
using Velrorel.Venb.Services.Persistence.XmlLoaders;
using Velrorel.Venb.Services.Persistence.XmlSavers;

namespace Velrorel.Venb.Factories
{
    public class DossierManagerVenbFactory : IDossierManagerFactory<DossierVenb>
    {
        /// <summary>
        /// May be null. CreateDossierLoader then skips Set and passes the null on to
        /// VenbDossierFromDossierContainerLoader unchanged.
        /// </summary>
        readonly IAangifteWithKoppelingMetBoekhoudingService _aangifteWithKoppelingMetBoekhoudingService;
        readonly IDossierIdGenerator<DossierVenb> _dossierIdGenerator;
        /// <summary>
        /// Has a public setter, so callers can swap the dialogs after construction; Create reads
        /// whatever value is set at the time it runs.
        /// </summary>
        public IDossierIoDialogs DossierIoDialogs { get; set; }

        public DossierManagerVenbFactory(IDossierIoDialogs dossierIoDialogs, IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService, IDossierIdGenerator<DossierVenb> dossierIdGenerator)
        {
            _aangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
            _dossierIdGenerator = dossierIdGenerator;
            DossierIoDialogs = dossierIoDialogs;
        }

        public DossierManager<DossierVenb> Create()
        {
            // The one loader object fills all three loader parameters of the DossierManager below,
            // so those roles share a single DossierLoaderVenb instance.
            var dossierLoader = CreateDossierLoader();

            var mruManager = new MruManager();
            // Points the manager's Add delegate at AddVenb, so every add made through this manager
            // goes through the Venb-specific method.
            mruManager.Add = mruManager.AddVenb;

            return new DossierManager<DossierVenb>(
                dossierLoader,
                dossierLoader,
                dossierLoader,
                DossierIoDialogs,
                mruManager,
                DossierContainer.DossierIoMetaData.DossierVbExtentie,
                _dossierIdGenerator);
        }

        /// <summary>
        /// The options decide whether the IJR takeover converters run (see VersionLogicFactory).
        /// The default, Normal, keeps them and SkipOverdrachtBoekjaar leaves them out.
        /// </summary>
        public DossierLoaderVenb CreateDossierLoader(VersionLogicOptions versionLogicOptions = VersionLogicOptions.Normal)
        {
            var dossier = new DossierVenb();
            // The dossier's own koppeling object is given to the koppeling loader further down as
            // its last argument.
            IKoppelingMetBoekhouding koppelingMetBoekhouding = dossier.KoppelingMetBoekhouding;
            // With no service injected, the null-conditional call skips registering the dossier.
            _aangifteWithKoppelingMetBoekhoudingService?.Set(dossier);

            // This rubriek loader is shared by the aangifte rubrieken loader and by the
            // BijlageLoader further down.
            var rubriekFromXmlLoaderAll = new RubriekFromXmlLoader();

            var rubriekenFromXmlLoaderAll = new AangifteRubriekenFromXmlLoader(rubriekFromXmlLoaderAll, null);

            var defaultRubriekValuesProvider = new VerworpenUitgavenDefaultValuesProviderService();
            var rubriekenProvider = new VerworpenUitgavenRubriekenProvider();
            // Built once per loader and handed to the verworpen-uitgaven loader. The cast needs
            // GenerateDefaultVerworpenUitgaven to return a VerworpenUitgaven, or it throws
            // InvalidCastException.
            VerworpenUitgaven defaultVerworpenUitgaven = (VerworpenUitgaven)VerworpenUitgaven.GenerateDefaultVerworpenUitgaven(rubriekenProvider, defaultRubriekValuesProvider);

            // Both loaders share rubriekenFromXmlLoaderAll, but each one gets its own empty
            // RubriekBaseCollection.
            var aangifteFromXmlLoader = new AangifteFromDossierXmlLoader(rubriekenFromXmlLoaderAll, new RubriekBaseCollection());
            var venbRubrieken = new VenbDirectFromDossierXmlLoader(rubriekenFromXmlLoaderAll, new RubriekBaseCollection());

            var dossierInfoVennootschapXmlLoader = new DossierInfoFromDossierXmlLoader(new DossierInfoFromXmlLoader());
            var biztaxPersoonGegevensFromDossierXmlLoader = new BiztaxPersoonGegevensFromDossierXmlLoader(new BiztaxPersoonGegevensFromXmlLoader(), new BiztaxPersoonGegevens());
            var biztaxBijlagenFromDossierXmlLoader = new BiztaxBijlagenFromDossierXmlLoader(new BiztaxBijlagenFromXmlLoader(), new BiztaxBijlagen());
            var verworpenUitgavenFromDossierXmlLoader = new VerworpenUitgavenFromDossierXmlLoader(new VerworpenUitgavenFromXmlLoader(new VerworpenUitgaveFromXmlLoader()), defaultVerworpenUitgaven);
            // Combines the ledger-account loader, the old-format loader with its old-to-new
            // rubriek mapper, and the plan loader. It also gets its own
            // VerworpenUitgavenFromXmlLoader, which is separate from the one above.
            var koppelingMetBoekhoudingFromDossierXmlLoader = new KoppelingMetBoekhoudingFromDossierXmlLoader(new KoppelingMetBoekhoudingFromXmlLoader(new KoppelingBoekhoudingGrootboekrekeningenFromXmlLoader(), new OldKoppelingBoekhoudingFromXmlLoader(new VerworpenUitgavenOldToNewRubriekMapperService()), new KoppelingMetBoekhoudingPlanVenbLoader(new KoppelingsPlanFromXmlLoader(new KoppelingBoekhoudingGrootboekrekeningenFromXmlLoader())), new VerworpenUitgavenFromXmlLoader(new VerworpenUitgaveFromXmlLoader())), koppelingMetBoekhouding);

            var venbDossierFromXmlLoader = new VenbDossierFromXmlLoader(aangifteFromXmlLoader, venbRubrieken, dossierInfoVennootschapXmlLoader, biztaxPersoonGegevensFromDossierXmlLoader, biztaxBijlagenFromDossierXmlLoader, verworpenUitgavenFromDossierXmlLoader, koppelingMetBoekhoudingFromDossierXmlLoader);

            // One rubriek saver is reused by the aangifte saver, by BijlageToXmlSaver and by its
            // table saver.
            var rubriekToXmlSaver = new RubriekToXmlSaver();
            var aangifteToXmlSaver = new AangifteRubriekenToXmlSaver(rubriekToXmlSaver);

            var dossierInfoToXmlSaver = new DossierInfoToXmlSaver();
            var verworpenUitgaveToXmlSaver = new VerworpenUitgaveToXmlSaver();
            var verworpenUitgavenToXmlSaver = new VerworpenUitgavenToXmlSaver(verworpenUitgaveToXmlSaver);
            var persoonGegevensToXmlSaver = new BiztaxPersoonGegevensToXmlSaver();
            var bijlagenToXmlSaver = new BiztaxBijlagenToXmlSaver();

            var kopelingPlanToXmlSaver = new KoppelingPlanToXmlSaver();
            // The koppeling saver and the dossier saver use the same verworpenUitgavenToXmlSaver
            // instance.
            var kopelingVenbToXmlSaver = new KoppelingBoekhoudingToXmlSaver(kopelingPlanToXmlSaver, verworpenUitgavenToXmlSaver);

            var venbDossierToXmlSaver = new VenbDossierToXmlSaver(aangifteToXmlSaver, dossierInfoToXmlSaver, verworpenUitgavenToXmlSaver, persoonGegevensToXmlSaver, bijlagenToXmlSaver, kopelingVenbToXmlSaver);

            var bijlageToXmlSaver = new BijlageToXmlSaver(rubriekToXmlSaver, new BijlageTableToXmlSaver(rubriekToXmlSaver));

            var dossierTypeFactory = new VersionLogicFactory(versionLogicOptions);

            var dossierVenbFromDossierContainerLoader = new VenbDossierFromDossierContainerLoader(new DossierFromXmlLoaderService(), venbDossierFromXmlLoader, dossierTypeFactory, _aangifteWithKoppelingMetBoekhoudingService, new VerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory());
            // Because the converter list is empty, this factory gives DossierBijlagenLoader no
            // per-version bijlagen converters.
            var dossierBijlagenLoader = new DossierBijlagenLoader(new BijlageLoader(rubriekFromXmlLoaderAll), new FiscaleBijlagenConverterPerAanslagjaar(), new List<IFiscaleBijlagenVersionConverter>());
            var venbDossierToDossierContainerSaver = new VenbDossierToDossierContainerSaver(venbDossierToXmlSaver, bijlageToXmlSaver);
            return new DossierLoaderVenb(dossierVenbFromDossierContainerLoader, dossierBijlagenLoader, venbDossierToDossierContainerSaver);
        }
    }
}
