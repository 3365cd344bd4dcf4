/*
 * Chooses the dossier the program starts with from its command-line arguments: the second argument
 * is opened if it names a dossier file, and otherwise a new dossier is created through the
 * persistence service.
 */
using System;
using Velrorel.Biztax.Services.CommandLineArguments;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Core.DossierContainer;
using Velrorel.Rpb.Entities;

namespace Velrorel.Rpb.Services.CommandLineArguments
{
    public class CommandLineArgumentsImporterService : ICommandLineArgumentsImporterService
														{
															private readonly IDossierPersistenceService<DossierRpb> _dossierPersistenceService;


															public CommandLineArgumentsImporterService(IDossierPersistenceService<DossierRpb> dossierPersistenceService)
															{
																_dossierPersistenceService = dossierPersistenceService;
															}

															/// <summary>
															/// Only index 1 is checked, not index 0. With fewer
															/// than two arguments, or a second argument without
															/// the dossier extension, a new dossier is created.
															/// EndsWith(string) is case-sensitive, so a
															/// differently cased extension also leads to New.
															/// </summary>
															public void LoadCommandLineArguments(string[] args)
															{
																if (args.Length > 1 && args[1].EndsWith(DossierIoMetaData.DossierVRpbExtentie))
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
