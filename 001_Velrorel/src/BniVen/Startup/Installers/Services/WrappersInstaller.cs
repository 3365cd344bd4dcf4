/*
 * Registers the wrapper, settings, filesystem, Taxwin, literature-link and key-handling services
 * with Windsor, each under its interface. No lifestyle is set, so every component is a singleton,
 * and any state an implementation keeps is shared by all of its consumers for the container's
 * lifetime.
 */
using Castle.Core;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel;
using Castle.MicroKernel.SubSystems.Configuration;


using Velrorel.Core.Services.Wrappers;

using WelmeNex.Velrorel.Utility.LiteratuurLinks;
using Velrorel.Core.Services.Wrappers.Implementations;
using Velrorel.Core.WPF.Services;
using Velrorel.Core.WPF.Services.KeyParser;
using Velrorel.Core.WPF.Services.InputKeyReplace;
using Velrorel.Core.Services.FileSystemServices;
using Velrorel.Core.Services;

namespace Velrorel.BniVen.Startup.Installers.Services
{
    public class WrappersInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // ITaxwinMapperForVelrorelModule is bound to TaxwinMapperVenb, so changing that line
            // changes what every resolver of the interface receives. IKeyParserService is written
            // fully qualified, which pins the registration to the interface in
            // Velrorel.Core.WPF.Services even though the KeyParser namespace is imported too. If
            // an interface here was already registered by an earlier installer, Windsor keeps the
            // earlier one as default.
            container.Register
            (
                Component.For<ISettingsWrapper>()
                         .ImplementedBy<SettingsWrapper>(),

                Component.For<IFileManagerWrapper>()
                         .ImplementedBy<FileManagerWrapper>(),

                Component.For<ILocalVelrorelSettingsNameProviderWrapper>()
                         .ImplementedBy<LocalVelrorelSettingsNameProviderWrapper>(),

                Component.For<IVelrorelUtilityWrappersProxy>()
                         .ImplementedBy<VelrorelUtilityWrappersProxy>(),

                Component.For<IFilesystemService>()
                         .ImplementedBy<FilesystemService>(),

                Component.For<ITaxwinMapperForVelrorelModule>()
                         .ImplementedBy<TaxwinMapperVenb>(),

                Component.For<ITaxwinService>()
                         .ImplementedBy<TaxwinService>(),

                Component.For<ILinkToBelastingAlmanakWrapper>()
                         .ImplementedBy<LinkToBelastingAlmanakWrapper>(),

                Component.For<IInputKeyReplaceService>()
                         .ImplementedBy<InputKeyReplaceService>(),

                Component.For<Velrorel.Core.WPF.Services.IKeyParserService>()
                         .ImplementedBy<KeyParserService>(),

                Component.For<IDirectoryService>()
                         .ImplementedBy<DirectoryService>(),

                Component.For<IFileService>()
                         .ImplementedBy<FileService>()
                    );
        }
    }
}
