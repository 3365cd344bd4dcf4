/*
 * Assembles the RPB dossier manager by wiring XML loaders, XML savers and version-conversion
 * chains into one DossierLoaderRpb. That loader is handed to a DossierManager together with the
 * dialogs, an MRU manager, a file extension and the id generator. CreateDossierLoader builds the
 * whole object graph from scratch on each call, so two managers never share a loader or saver.
 * Create is the entry point: it calls CreateDossierLoader once and reuses that single loader for
 * three manager roles.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Biztax.Versioning;
using Velrorel.Core;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;
using Velrorel.Core.Mru;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Services.Persistence;
using Velrorel.Rpb.Services.Persistence.XmlLoaders;
using Velrorel.Rpb.Services.Persistence.XmlSavers;
using Velrorel.Rpb.Versioning.AangifteRubriekenVersions;

namespace Velrorel.Rpb.Factories
{
    public class DossierManagerRpbFactory : IDossierManagerFactory<DossierRpb>
    {
        private readonly IDossierIdGenerator<DossierRpb> _dossierIdGenerator;
        /// <summary>
        /// Public and settable. Create reads it at call time, so a value assigned after
        /// construction but before Create is the one the manager receives.
        /// </summary>
        public IDossierIoDialogs DossierIoDialogs { get; set; }
        public DossierManagerRpbFactory(IDossierIoDialogs dossierIoDialogs, IDossierIdGenerator<DossierRpb> dossierIdGenerator)
        {
            _dossierIdGenerator = dossierIdGenerator;
            DossierIoDialogs = dossierIoDialogs;
        }

        public DossierLoaderRpb CreateDossierLoader()
        {
            // This rubriek loader is shared: the rubrieken loader below and the BijlageLoader near
            // the end both parse rubrieken through this same instance.
            var coupleLoader = new RubriekFromXmlLoader();
            var rubriekenLoader = new AangifteRubriekenFromXmlLoader(coupleLoader, null);
            var aangifteLoader = new AangifteFromDossierXmlLoader(rubriekenLoader, new RubriekBaseCollection());
            var dossierInfoVennootschapLoader = new DossierInfoFromDossierXmlLoader(new DossierInfoFromXmlLoader());
            var biztaxBijlagenLoader = new BiztaxPersoonGegevensFromDossierXmlLoader(new BiztaxPersoonGegevensFromXmlLoader(), new BiztaxPersoonGegevens());
            var bijlagenLoader = new BiztaxBijlagenFromDossierXmlLoader(new BiztaxBijlagenFromXmlLoader(), new BiztaxBijlagen());

            var dossierLoader = new RpbDossierFromXmlLoader(aangifteLoader, dossierInfoVennootschapLoader, biztaxBijlagenLoader, bijlagenLoader);

            // One rubriek saver likewise feeds the rubrieken saver, the bijlage saver and the
            // bijlage table saver, so all three write rubrieken through the same instance.
            var rubriekSaver = new RubriekToXmlSaver();
            var rubriekenSaver = new AangifteRubriekenToXmlSaver(rubriekSaver);
            var dossierInfoVennootschapSaver = new DossierInfoToXmlSaver();
            var biztaxBijlagenSaver = new BiztaxPersoonGegevensToXmlSaver();
            var bijlagenSaver = new BiztaxBijlagenToXmlSaver();

            var dossierSaver = new RpbDossierToXmlSaver(rubriekenSaver, dossierInfoVennootschapSaver, biztaxBijlagenSaver, bijlagenSaver);

            // These version chains go to the container loader. The dossier info chain holds a
            // single converter, and the aangifte chain below holds a single 2019-to-2020 step.
            var versionLogicChainer = new VersionLogicChainer<IDossierInfoVennootschap>(new List<IVersionConverter<IDossierInfoVennootschap>>
            {
                new DossierInfo12xTo123VersionLogic()
            });

            var bijlagenToXmlSaver = new BijlageToXmlSaver(rubriekSaver,new BijlageTableToXmlSaver(rubriekSaver));
            var aangifteRubriekenVersionLogicChainer = new AangifteVersionLogicChainer(new List<IAangifteVersionConverter>
            {
                AangifteRpbVersionLogic.From2019To2020
            });

            // The bijlagen chain gets one per-aanslagjaar converter, built from two System.Version
            // values.
            var bijlageVersionLogicChainer = new VersionLogicChainer<BiztaxBijlagen>(
                new BiztaxBijlagenConverterPerAanslagjaar(new Version(11, 0), new Version(12, 4))
            );

            var dossierContainerLoader = new RpbDossierFromDossierContainerLoader(
                new DossierFromXmlLoaderService(),
                dossierLoader,
                aangifteRubriekenVersionLogicChainer,
                versionLogicChainer,
                bijlageVersionLogicChainer
            );

            var dossierContainerSaver = new RpbDossierToDossierContainerSaver(dossierSaver, bijlagenToXmlSaver);
            var dossierBijlagenLoader = new DossierBijlagenLoader(
                new BijlageLoader(coupleLoader),
                new FiscaleBijlagenConverterPerAanslagjaar(), new List<IFiscaleBijlagenVersionConverter>());
            return new DossierLoaderRpb(dossierContainerLoader, dossierBijlagenLoader, dossierContainerSaver);
        }

        public DossierManager<DossierRpb> Create()
        {
            var dossierLoader = CreateDossierLoader();
            var mruManager = new MruManager();
            // Add is reassigned to AddRpb, so every later call through mruManager.Add goes to the
            // RPB-specific method.
            mruManager.Add = mruManager.AddRpb;
            // The one loader instance fills three constructor parameters, so those roles share its
            // state. The RPB file extension is taken from DossierContainer.DossierIoMetaData.
            return new DossierManager<DossierRpb>(dossierLoader, dossierLoader, dossierLoader, DossierIoDialogs, mruManager, DossierContainer.DossierIoMetaData.DossierVRpbExtentie, _dossierIdGenerator);
        }
    }
}
