/*
 * Registers the core services in Windsor in three groups: dossier id generation, anonymizing and
 * usage statistics; dossier, license, window, event and update services tied to the Rpb module;
 * and the launcher class. Usage statistics are wired here, since the web service takes its
 * switches from application settings and UsageStatsInterceptor is attached to
 * IStartExternalPrograms. Components without a stated lifestyle resolve as singletons.
 */
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Core;
using Velrorel.Core.DossierContainer;
using Velrorel.Rpb.Anonimizer;
using Velrorel.Rpb.Entities;
using Velrorel.Biztax.GebruikStatistiek;
using WelmeNex.Velrorel.Utility.GebruikStatistiek;
using WelmeNex.Velrorel.Utility;
using Velrorel.Core.GebruikStatistiek;
using Velrorel.Biztax.Domain;
using Velrorel.Core.Domain;
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.RecentlyUsedDossiers;
using Velrorel.Core.Services;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Biztax.Services.Update;
using Velrorel.Biztax.Services.CommandLineArguments;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.Services.Wrappers.Implementations;
using Velrorel.Core.Entities;
using Velrorel.Core.WPF.UserControls.ViewModels;
using Velrorel.Biztax.ViewModels;
using Velrorel.Rpb.Services.CommandLineArguments;

namespace Velrorel.Rpb.Startup.Installers
{
    public class ServicesInstaller : IWindsorInstaller
    {
        public void Install(
            IWindsorContainer container,
            IConfigurationStore store)
        {
            // Windsor resolves lazily, so these three calls can run in any order; a dependency
            // registered in a later group is still found when a component is first resolved.
            RegisterComponentsWithSchemeProvider(container);
            RegisterComponentsWithConfigurationParameters(container);
            RegisterComponentsWithResolvedDependencies(container);
        }

        private static void RegisterComponentsWithSchemeProvider(IWindsorContainer container)
        {
            // Closed over DossierRpb, so only consumers asking for IDossierIdGenerator<DossierRpb>
            // get this generator.
            container.Register(Component.For<IDossierIdGenerator<DossierRpb>>().ImplementedBy<DossierIdGenerator<DossierRpb>>());
            container.Register(Component.For<IDossierAnonimizer>().ImplementedBy<RpbDossierAnonimizer>());
            container.Register(Component.For<IUsageSessionBuilder>().ImplementedBy<BiztaxUsageSessionBuilder>().LifestyleSingleton());
            container.Register(Component.For<UsageStatsProcessor>());

            // The two OnValue entries are matched by name to constructor parameters of
            // GebruikstatistiekWebService, so those parameters must keep these names; the settings
            // are read once, when Install runs, so later changes do not reach this registration.
            // The interceptor is transient, so each intercepted component gets its own instance.
            container.Register(
                Component.For<IGebruikstatistiekService>().ImplementedBy<GebruikstatistiekWebService>()
                    .DependsOn(
                        Dependency.OnValue("statCollectionEnabled", Settings.Default.CollectUsageStatistics),
                        Dependency.OnValue("useCompression", Settings.Default.UseStatsCompression)
                        ),
                Component.For<UsageStatsInterceptor>().LifestyleTransient()
                );
        }

        private static void RegisterComponentsWithConfigurationParameters(IWindsorContainer container)
        {
            // BiztaxModules.Rpb is supplied for any constructor dependency of type BiztaxModules.
            // IFactory<> is an open generic typed factory, which needs the TypedFactoryFacility
            // added to the container beforehand; Windsor then generates implementations that
            // resolve T from the container. IBiztaxDossierService and
            // IDossierPersistenceService<DossierRpb> share one component, so both resolve to the
            // same singleton. Calls through the IStartExternalPrograms interface pass
            // UsageStatsInterceptor first.
            container.Register(
                Component.For<ICurrentDossierContainer>().ImplementedBy<CurrentDossierContainer>()
                .DependsOn(Dependency.OnValue<BiztaxModules>(BiztaxModules.Rpb)),
                Component.For(typeof(IFactory<>)).AsFactory(),
                Component.For<IWindowManager>().ImplementedBy<WindowManager>(),
                Component.For<IEventAggregator>().ImplementedBy<EventAggregator>(),
                Component.For<ISettingsHelper>().ImplementedBy<SettingsHelper>(),
                Component.For<IGetRecentlyUsedDossiersService>().ImplementedBy<GetRecentlyUsedDossiersRpbService>(),
                Component.For<IBiztaxDossierService, IDossierPersistenceService<DossierRpb>>().ImplementedBy<DossierPersistenceToFileService<DossierRpb>>(),
                Component.For<IControleUpdateService>().ImplementedBy<ControleUpdateService<DossierRpb>>(),
                Component.For<IVelrorelLicense>().ImplementedBy<VelrorelLicense>(),
                Component.For<IBugReportingService>().ImplementedBy<BugReportingService>(),
                Component.For<ICommandLineArgumentsImporterService>().ImplementedBy<CommandLineArgumentsImporterService>(),
                Component.For<IStartExternalPrograms>().ImplementedBy<StartExternalPrograms>()
                                                       .Interceptors<UsageStatsInterceptor>(),
                Component.For<IVelrorelModuleService>().ImplementedBy<VelrorelModuleService>(),
                Component.For<IVelrorelModuleInfoFactory>().ImplementedBy<VelrorelModuleInfoFactory>(),
                Component.For<ILicenseExpiredDialogService>().ImplementedBy<LicenseExpiredDialogService>(),
                Component.For<IEnterLicenseDialogService>().ImplementedBy<EnterLicenseDialogService>(),
                Component.For<INavigationMenuChangedPropagationService>().ImplementedBy<NavigationMenuChangedPropagationService>()
            );
        }

        /// <summary>
        /// FirstSoftwareLauncher is registered under its concrete type, so dependents must ask for
        /// the class itself.
        /// </summary>
        private static void RegisterComponentsWithResolvedDependencies(IWindsorContainer container)
        {
            container.Register(
                Component.For<FirstSoftwareLauncher>().ImplementedBy<FirstSoftwareLauncher>()
            );
        }
    }
}
