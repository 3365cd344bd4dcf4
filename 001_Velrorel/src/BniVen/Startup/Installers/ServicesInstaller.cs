/*
 * Registers the application's core services. These cover dossier id generation and anonymising,
 * usage-statistics collection, the current dossier container, Caliburn.Micro's window manager and
 * event aggregator, and dossier persistence to file. They also cover licensing, update checks, bug
 * reporting and command-line import. Registration is split over three Register calls. The first
 * holds the usage-statistics parts, including UsageStatsInterceptor, which the second attaches to
 * IStartExternalPrograms so calls on that service pass through it. Values from Settings are read
 * once, here, and fixed into the components that take them.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Caliburn.Micro;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Services.CommandLineArguments;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.CommandLineArguments;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Update;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.RecentlyUsedDossiers;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.BniVen.Anonimizer;
using Velrorel.Core;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;
using Velrorel.Core.GebruikStatistiek;
using Velrorel.Core.Services;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.Services.Wrappers.Implementations;
using Velrorel.Core.WPF.UserControls.ViewModels;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.GebruikStatistiek;
using System.Windows;
using Window = System.Windows.Window;

namespace Velrorel.BniVen.Startup.Installers
{
    public class ServicesInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // GebruikstatistiekWebService gets its two boolean constructor arguments by parameter
            // name, so those names must match its constructor. The values passed are the settings
            // as they stand at registration. IUsageSessionBuilder is explicitly one shared
            // instance, while UsageStatsInterceptor is transient, so each intercepted component
            // gets its own interceptor object.
            container.Register(
                Component
                    .For<IDossierIdGenerator<DossierBniVen>>()
                    .ImplementedBy<DossierIdGenerator<DossierBniVen>>(),
                Component
                    .For<IDossierAnonimizer>()
                    .ImplementedBy<BniVenDossierAnonimizer>(),
                Component.For<IUsageSessionBuilder>().ImplementedBy<BiztaxUsageSessionBuilder>().
                    LifestyleSingleton(),
                Component.For<UsageStatsProcessor>(),
                Component.For<IGebruikstatistiekService>().ImplementedBy<GebruikstatistiekWebService>()
                .DependsOn(Dependency.OnValue("statCollectionEnabled", Settings.Default.CollectUsageStatistics))
                .DependsOn(Dependency.OnValue("useCompression", Settings.Default.UseStatsCompression)),
                Component.For<UsageStatsInterceptor>().LifestyleTransient());

            // CurrentDossierContainer receives BiztaxModules.BniVen for its parameter of that
            // type, tying it to this module. IFactory<> is an open generic typed factory, so
            // Windsor generates IFactory<T> for any requested T. One
            // DossierPersistenceToFileService<DossierBniVen> component serves both
            // IBiztaxDossierService and IDossierPersistenceService<DossierBniVen>, and as a
            // singleton both interfaces return the same instance.
            container.Register(
                Component.For<ICurrentDossierContainer>().ImplementedBy<CurrentDossierContainer>()                
                    .DependsOn(Dependency.OnValue<BiztaxModules>(BiztaxModules.BniVen)),
                Component.For(typeof(IFactory<>)).AsFactory(),
                Component.For<IWindowManager>().ImplementedBy<WindowManager>(),
                Component.For<IEventAggregator>().ImplementedBy<EventAggregator>(),
                Component.For<ISettingsHelper>().ImplementedBy<SettingsHelper>(),                
                Component.For<IGetRecentlyUsedDossiersService>().ImplementedBy<GetRecentlyUsedDossiersBniVenService>(),
                Component.For<IBiztaxDossierService, IDossierPersistenceService<DossierBniVen>>()
                    .ImplementedBy<DossierPersistenceToFileService<DossierBniVen>>(),
                Component.For<IControleUpdateService>().ImplementedBy<ControleUpdateService<DossierBniVen>>(),
                Component.For<IVelrorelLicense>().ImplementedBy<VelrorelLicense>(),
                Component.For<IBugReportingService>().ImplementedBy<BugReportingService>(),
                Component.For<ICommandLineArgumentsImporterService>().ImplementedBy<CommandLineArgumentsImporterService>(),                
                Component.For<IStartExternalPrograms>().ImplementedBy<StartExternalPrograms>().Interceptors<UsageStatsInterceptor>(),                
                Component.For<IVelrorelModuleService>()
                    .ImplementedBy<VelrorelModuleService>(),
                Component.For<IVelrorelModuleInfoFactory>()
                    .ImplementedBy<VelrorelModuleInfoFactory>(),
                Component.For<ILicenseExpiredDialogService>()
                    .ImplementedBy<LicenseExpiredDialogService>(),
                Component.For<IEnterLicenseDialogService>()
                    .ImplementedBy<EnterLicenseDialogService>(),
                Component.For<INavigationMenuChangedPropagationService>()
                    .ImplementedBy<NavigationMenuChangedPropagationService>());
            // FirstSoftwareLauncher is registered under its own concrete type, so callers resolve
            // it by that class rather than by an interface.
            container.Register(
                Component.For<FirstSoftwareLauncher>().ImplementedBy<FirstSoftwareLauncher>()
                );
        }
    }    
}
