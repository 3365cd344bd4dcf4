/*
 * Registers the wrappers for settings, file management, utility links, the filesystem, Taxwin, the
 * BelastingAlmanak link and input-key handling. Each interface maps to one implementation with the
 * default singleton lifestyle.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Core.Services;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.Services.Wrappers.Implementations;
using Velrorel.Core.Services.FileSystemServices;
using WelmeNex.Velrorel.Utility.LiteratuurLinks;
using Velrorel.Core.WPF.Services;

namespace Velrorel.Venb.Startup.Installers.Services
{
    public class WrappersInstaller : IWindsorInstaller
    {
        /// <summary>
        /// If another installer also registers one of these interfaces, Windsor resolves that
        /// interface to the component registered first, so the order in which installers run
        /// decides which implementation wins. Each wrapper is a single instance used by every
        /// component that depends on it. A singleton that takes a transient in its constructor
        /// keeps that one instance for its whole life.
        /// </summary>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // The InputKeyReplace and KeyParser implementations are written with their full
            // namespace because their namespaces are not imported here. Only
            // Velrorel.Core.WPF.Services itself is.
            container.Register(
                Component.For<ISettingsWrapper>().ImplementedBy<SettingsWrapper>(),
                Component.For<IFileManagerWrapper>().ImplementedBy<FileManagerWrapper>(),
                Component.For<ILocalVelrorelSettingsNameProviderWrapper>().ImplementedBy<LocalVelrorelSettingsNameProviderWrapper>(),
                Component.For<IVelrorelUtilityWrappersProxy>().ImplementedBy<VelrorelUtilityWrappersProxy>(),
                Component.For<IFilesystemService>().ImplementedBy<FilesystemService>(),
                Component.For<ITaxwinMapperForVelrorelModule>().ImplementedBy<TaxwinMapperVenb>(),
                Component.For<ITaxwinService>().ImplementedBy<TaxwinService>(),
                Component.For<ILinkToBelastingAlmanakWrapper>().ImplementedBy<LinkToBelastingAlmanakWrapper>(),
                Component.For<IInputKeyReplaceService>().ImplementedBy<Velrorel.Core.WPF.Services.InputKeyReplace.InputKeyReplaceService>(),
                Component.For<IKeyParserService>().ImplementedBy<Velrorel.Core.WPF.Services.KeyParser.KeyParserService>(),
                Component.For<IDirectoryService>().ImplementedBy<DirectoryService>(),
                Component.For<IFileService>().ImplementedBy<FileService>()
            );
        }
    }
}
