/*
 * Opens the startup dossier from the command-line arguments and reads only the second element,
 * args[1]. A name ending in ".xml" is imported through the XML dossier importer and then handed to
 * the accounting-link (Koppeling met boekhouding) import service. A name with the dossier
 * extension is loaded. Anything else, including no second argument, starts a new dossier. Both the
 * load and new paths then re-sync an active accounting link with its linked file.
 */
using System;
using System.IO;
using Velrorel.Biztax.Services.CommandLineArguments;
using Velrorel.Venb.Entities;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Core.DossierContainer;
using Velrorel.Venb.Services.Importers;
using WelmeNex.Velrorel;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;

namespace Velrorel.Venb.Services.CommandLineArguments
{
    public class CommandLineArgumentsImporterService : ICommandLineArgumentsImporterService
    {
        private readonly IDossierPersistenceService<DossierVenb> _dossierPersistenceService;
        private readonly IVenbXmlDossierImporter _xmlDossierImporter;
        private readonly IKoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory _kbDataImporterFactory;
        private readonly KbLoaderService _kbLoaderService;

        public CommandLineArgumentsImporterService(
            IDossierPersistenceService<DossierVenb> dossierPersistenceService,
            IVenbXmlDossierImporter xmlDossierImporter,
            IKoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory kbDataImporterFactory,
            KbLoaderService kbLoaderService)
        {
            _dossierPersistenceService = dossierPersistenceService;
            _xmlDossierImporter = xmlDossierImporter;
            _kbDataImporterFactory = kbDataImporterFactory;
            _kbLoaderService = kbLoaderService;
        }

        public void LoadCommandLineArguments(string[] args)
        {
            // The ".xml" check ignores case, but the dossier-extension check below uses the
            // default EndsWith, which is case- and culture-sensitive. So "a.XML" is imported as
            // XML, while an upper-cased dossier extension falls through to a new dossier.
            if (args.Length > 1 && args[1].EndsWith(".xml", StringComparison.InvariantCultureIgnoreCase))
            {
                //Data to import from SOLON
                ImportXmlData(args[1]);
            }
            else if (args.Length > 1 && args[1].EndsWith(DossierIoMetaData.DossierVbExtentie))
            {
                _dossierPersistenceService.Load(args[1]);
                // The sync reads the dossier that Load just placed in the DossierManager, so it
                // must come after the load.
                SyncWithKoppelingsbestand();
            }
            else
            {
                // Runs when there is no second argument or its extension matches neither case; the
                // XML import path never reaches the sync.
                _dossierPersistenceService.New();
                SyncWithKoppelingsbestand();
            }
        }

        private void SyncWithKoppelingsbestand()
        {
            // Reads the dossier currently held by the DossierManager, so callers must run Load or
            // New first.
            DossierVenb dossier = _dossierPersistenceService.DossierManager.Dossier;
            
            IKoppelingMetBoekhouding kb = dossier.KoppelingMetBoekhouding;
            if (kb.IsActive)
            {
                KbLoaderService kbLoaderService = _kbLoaderService;
                // When the linked file no longer exists the sync is skipped without any message,
                // and the dossier keeps its stored link data.
                if (File.Exists(kb.Filename))
                {
                    kbLoaderService.SyncMetBoekhoudbestand(kb, kb.Filename);
                }
            }
        }

        public void ImportXmlData(string filename)
        {
            // The success flag is not checked here; it is passed on to the accounting-link
            // importer below, which runs in either case.
            bool result = _xmlDossierImporter.LoadDossierAndImportData(filename);

            // The factory is given the dossier the XML importer just produced, so the
            // accounting-link import targets that dossier and not the one held before.
            IKoppelingMetBoekhoudingFromExternalSourceLoaderService importerService =
                _kbDataImporterFactory.Create(_dossierPersistenceService.DossierManager.Dossier);
            importerService.Import(filename, result);
        }
    }
}
