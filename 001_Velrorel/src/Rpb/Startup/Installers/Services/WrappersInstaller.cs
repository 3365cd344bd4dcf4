/*
 * Registers thin wrappers and services over settings, file management, the file system, Taxwin,
 * BelastingAlmanak links and key input, each resolved by its interface.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Core.Services;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.Services.Wrappers.Implementations;
using Velrorel.Core.WPF.Services;
using Velrorel.Core.WPF.Services.InputKeyReplace;
using Velrorel.Core.WPF.Services.KeyParser;
using WelmeNex.Velrorel.Utility.LiteratuurLinks;

namespace Velrorel.Rpb.Startup.Installers.Services
{
    public class WrappersInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // No lifestyle is given, so each registration is a singleton shared by all callers.
            // The Taxwin mapper used here is TaxwinMapperVenb. IDirectoryService and IFileService
            // are named by their Core.Services.FileSystemServices namespace, the same one that
            // supplies FilesystemService, so all three file system services come from that
            // namespace.
            container.Register(
                Component.For<ISettingsWrapper>().ImplementedBy<SettingsWrapper>(),
                Component.For<IFileManagerWrapper>().ImplementedBy<FileManagerWrapper>(),
                Component.For<ILocalVelrorelSettingsNameProviderWrapper>().ImplementedBy<LocalVelrorelSettingsNameProviderWrapper>(),
                Component.For<IVelrorelUtilityWrappersProxy>().ImplementedBy<VelrorelUtilityWrappersProxy>(),
                Component.For<IFilesystemService>().ImplementedBy<Core.Services.FileSystemServices.FilesystemService>(),
                Component.For<ITaxwinMapperForVelrorelModule>().ImplementedBy<TaxwinMapperVenb>(),
                Component.For<ITaxwinService>().ImplementedBy<TaxwinService>(),
                Component.For<ILinkToBelastingAlmanakWrapper>().ImplementedBy<LinkToBelastingAlmanakWrapper>(),
                Component.For<IInputKeyReplaceService>().ImplementedBy<InputKeyReplaceService>(),
                Component.For<IKeyParserService>().ImplementedBy<KeyParserService>(),
                Component.For<Core.Services.FileSystemServices.IDirectoryService>().ImplementedBy<Core.Services.FileSystemServices.DirectoryService>(),
                Component.For<Core.Services.FileSystemServices.IFileService>().ImplementedBy<Core.Services.FileSystemServices.FileService>());
        }
    }
}
