using Velrorel.Biztax.Services.CommandLineArguments;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.BniVen.Entities;
using Velrorel.Core.DossierContainer;

namespace Velrorel.BniVen.Services.CommandLineArguments
{
    /// <summary>
    /// Opens the BniVen dossier named on the command line, otherwise starts a new one.
    /// </summary>
    public class CommandLineArgumentsImporterService : ICommandLineArgumentsImporterService
    {
        private readonly IDossierPersistenceService<DossierBniVen> _dossierPersistenceService;

        public CommandLineArgumentsImporterService(IDossierPersistenceService<DossierBniVen> dossierPersistenceService)
        {
            _dossierPersistenceService = dossierPersistenceService;
        }

        /// <summary>
        /// args[0] holds the program itself, so the file to open is read from args[1].
        /// </summary>
        public void LoadCommandLineArguments(string[] args)
        {
            if (args.Length > 1 && args[1].EndsWith(DossierIoMetaData.DossierVBniExtentie))
            {
                _dossierPersistenceService.Load(args[1]);
            }
            else
            {
                _dossierPersistenceService.New();
            }
        }
    }
}
