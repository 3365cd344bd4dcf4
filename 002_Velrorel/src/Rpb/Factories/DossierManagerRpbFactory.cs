/*
 * Assembles the objects that read, write and version RPB dossiers and hands them to a generic
 * dossier manager. CreateDossierLoader wires separate XML loaders and savers for the declaration
 * rubrieken, dossier info, contact person data and annexes into one DossierLoaderRpb. A
 * VersionLogicFactory, built from the options passed in, decides which version converters run on
 * load. Create calls it with the normal options and adds the dialogs, a recent-files manager, the
 * RPB file extension and the id generator.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Biztax.Services.Persistence.XmlLoaders.Bijlagen;
using Velrorel.Biztax.Services.Persistence.XmlSavers;
using Velrorel.Biztax.Services.Persistence.XmlSavers.Bijlagen;
using Velrorel.Biztax.Versioning;
using Velrorel.Core;
using DossierContainer = Velrorel.Core.DossierContainer;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Mru;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Services.Persistence;
using Velrorel.Rpb.Services.Persistence.XmlLoaders;
using Velrorel.Rpb.Services.Persistence.XmlSavers;
using System.Collections.Generic;

namespace Velrorel.Rpb.Factories
{
    public class DossierManagerRpbFactory : IDossierManagerFactory<DossierRpb>
    {
        #region Private Fields

        private readonly IDossierIdGenerator<DossierRpb> _dossierIdGenerator;

        #endregion

        #region Public Properties

        /// <summary>
        /// The setter lets the dialogs be replaced after construction; Create reads the current
        /// value each time it runs.
        /// </summary>
        public IDossierIoDialogs DossierIoDialogs { get; set; }

        #endregion

        #region Construction

        public DossierManagerRpbFactory(IDossierIoDialogs dossierIoDialogs, IDossierIdGenerator<DossierRpb> dossierIdGenerator)
        {
            _dossierIdGenerator = dossierIdGenerator;
            DossierIoDialogs = dossierIoDialogs;
        }

        #endregion

        #region Public Methods

        public DossierLoaderRpb CreateDossierLoader(VersionLogicOptions versionLogicOptions = VersionLogicOptions.Normal)
        {
            // One rubriek reader is shared by the declaration rubrieken loader here and by the
            // annex loader built further down, so both parse rubrieken the same way.
            var rubriekFromXmlLoader = new RubriekFromXmlLoader();

            var aangifteRubriekenFromXmlLoader = new AangifteRubriekenFromXmlLoader(rubriekFromXmlLoader, null);
            var aangifteFromDossierXmlLoader = new AangifteFromDossierXmlLoader(aangifteRubriekenFromXmlLoader, new RubriekBaseCollection());

            var dossierInfoFromDossierXmlLoader = new DossierInfoFromDossierXmlLoader(new DossierInfoFromXmlLoader());
            var biztaxPersoonGegevensFromDossierXmlLoader = new BiztaxPersoonGegevensFromDossierXmlLoader(new BiztaxPersoonGegevensFromXmlLoader(), new BiztaxPersoonGegevens());
            var biztaxBijlagenFromDossierXmlLoader = new BiztaxBijlagenFromDossierXmlLoader(new BiztaxBijlagenFromXmlLoader(), new BiztaxBijlagen());
            // The four section loaders are composed into one dossier reader, and the dossier saver
            // below mirrors them section for section.
            var dossierLoader = new RpbDossierFromXmlLoader(aangifteFromDossierXmlLoader, dossierInfoFromDossierXmlLoader, biztaxPersoonGegevensFromDossierXmlLoader, biztaxBijlagenFromDossierXmlLoader);

            // Shared by the dossier saver and by both annex savers, including the table saver
            // nested inside the annex saver.
            var rubriekToXmlSaver = new RubriekToXmlSaver();
            var dossierSaver =
                new RpbDossierToXmlSaver(
                    new AangifteRubriekenToXmlSaver(rubriekToXmlSaver),
                    new DossierInfoToXmlSaver(),
                    new BiztaxPersoonGegevensToXmlSaver(),
                    new BiztaxBijlagenToXmlSaver()
                );

            var bijlageSaver = new BijlageToXmlSaver(rubriekToXmlSaver, new BijlageTableToXmlSaver(rubriekToXmlSaver));

            // With SkipOverdrachtBoekjaar the factory yields no IJR-to-AJR converters, so loaded
            // dossiers keep their stored form; with Normal the converters are included.
            var versionLogicFactory = new VersionLogicFactory(versionLogicOptions);
            var dossierLoaderService = new RpbDossierFromDossierContainerLoader(new DossierFromXmlLoaderService(), dossierLoader, versionLogicFactory);

            var dossierContainerSaver = new RpbDossierToDossierContainerSaver(dossierSaver, bijlageSaver);

            var bijlageLoader = new BijlageLoader(rubriekFromXmlLoader);
            // An empty converter list is passed, so no extra annex version converters are
            // registered.
            var dossierBijlagenLoader = new DossierBijlagenLoader(bijlageLoader, new FiscaleBijlagenConverterPerAanslagjaar(), new List<IFiscaleBijlagenVersionConverter>());

            return new DossierLoaderRpb(dossierLoaderService, dossierBijlagenLoader, dossierContainerSaver);
        }

        public DossierManager<DossierRpb> Create()
        {
            var dossierLoader = CreateDossierLoader();
            // The single DossierLoaderRpb fills the loader, saver and deleter roles of the
            // manager, so all three act on the same instance and its savers.
            var dossierSaver = dossierLoader;
            var dossierDeleter = dossierLoader;
            var mruManager = new MruManager();
            // Points the manager's generic Add hook at the RPB-specific method, so entries added
            // through this manager go through AddRpb.
            mruManager.Add = mruManager.AddRpb;
            return new DossierManager<DossierRpb>(dossierLoader, dossierSaver, dossierDeleter, DossierIoDialogs, mruManager, DossierContainer.DossierIoMetaData.DossierVRpbExtentie, _dossierIdGenerator);
        }

        #endregion
    }
}
