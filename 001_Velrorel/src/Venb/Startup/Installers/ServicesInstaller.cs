/*
 * Registers the core application services of the Venb module with Windsor in three Register calls.
 * The first covers usage statistics, the second the dossier container and persistence, UI
 * infrastructure, licensing and command-line handling, and the third the launcher class.
 * Configuration values and the BiztaxModules.Venb choice are bound into constructors when Install
 * runs. IStartExternalPrograms is wrapped so that its calls pass through UsageStatsInterceptor.
 */
using Castle.Core.Logging;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Velrorel.Venb.Services;      
using WelmeNex.Velrorel.Utility;     
using WelmeNex.Velrorel.Utility.VelrorelSettings;
using Caliburn.Micro;
using Velrorel.Biztax.Services.Persistence;    
using Velrorel.Biztax.Services.Update;
using Velrorel.Venb.Services.CommandLineArguments;      
using Velrorel.Venb.Entities;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Services;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.Services.Wrappers.Implementations;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Entities;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Biztax.Services.CommandLineArguments;
using Velrorel.Biztax.Domain;
using Velrorel.Core.GebruikStatistiek;
using Velrorel.Biztax.GebruikStatistiek;
using WelmeNex.Velrorel.Utility.GebruikStatistiek;
using Velrorel.Core.WPF.UserControls.ViewModels;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.RecentlyUsedDossiers;
using Velrorel.Venb.Services.Schermen;
using Velrorel.Biztax.Services.Schermen;

namespace Velrorel.Venb.Startup.Installers
{
    public class ServicesInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // GebruikstatistiekWebService gets its statCollectionEnabled and useCompression
            // constructor parameters by name from Settings.Default, read once at registration.
            // Renaming those parameters breaks the match, and setting changes made after startup
            // never reach the already built singleton. UsageStatsInterceptor is transient, so each
            // proxied component receives its own interceptor instance, while IUsageSessionBuilder
            // and UsageStatsProcessor are shared singletons.
            container.Register(Component.For<IDossierIdGenerator<DossierVenb>>().ImplementedBy<DossierIdGenerator<DossierVenb>>(),
                               Component.For<IDossierAnonimizer>().ImplementedBy<Anonimizer.VenbDossierAnonimizer>(),
                               Component.For<IUsageSessionBuilder>().ImplementedBy<BiztaxUsageSessionBuilder>().LifestyleSingleton(),
                               Component.For<UsageStatsProcessor>(),
                               Component.For<IGebruikstatistiekService>().ImplementedBy<GebruikstatistiekWebService>().DependsOn(new Dependency[]
                               {
                                        Dependency.OnValue("statCollectionEnabled", Settings.Default.CollectUsageStatistics),
                                        Dependency.OnValue("useCompression", Settings.Default.UseStatsCompression)
                               }),
                               Component.For<UsageStatsInterceptor>().LifestyleTransient()
                );

            // CurrentDossierContainer receives BiztaxModules.Venb for its constructor parameter of
            // that type. The open generic IFactory<> gives every closed IFactory<T> a
            // Windsor-generated implementation. DossierPersistenceToFileService<DossierVenb>
            // serves two interfaces from one instance, and the single EventAggregator means every
            // publisher and subscriber shares one message bus. Calls through
            // IStartExternalPrograms go through a proxy that runs UsageStatsInterceptor first, but
            // calls the class makes on itself are not intercepted.
            container.Register(Component.For<ICurrentDossierContainer>().ImplementedBy<CurrentDossierContainer>().DependsOn(Dependency.OnValue<BiztaxModules>(BiztaxModules.Venb)),
                               Component.For(typeof(IFactory<>)).AsFactory(),
                               Component.For<IWindowManager>().ImplementedBy<WindowManager>(),
                               Component.For<IEventAggregator>().ImplementedBy<EventAggregator>(),
                               Component.For<ISettingsHelper>().ImplementedBy<SettingsHelper>(),
                               Component.For<IBiztaxDossierService, IDossierPersistenceService<DossierVenb>>().ImplementedBy<DossierPersistenceToFileService<DossierVenb>>(),
                               Component.For<IControleUpdateService>().ImplementedBy<ControleUpdateService<DossierVenb>>(),

                               Component.For<IGetRecentlyUsedDossiersService>().ImplementedBy<GetRecentlyUsedDossiersVenbService>(),
                               Component.For<IVenbSpecificHulpschermenProvider>().ImplementedBy<VenbSpecificHulpschermenProvider>(),
                               Component.For<IVelrorelLicense>().ImplementedBy<VelrorelLicense>(),
                               Component.For<IBugReportingService>().ImplementedBy<BugReportingService>(),
                                
                               Component.For<ICommandLineArgumentsImporterService>().ImplementedBy<CommandLineArgumentsImporterService>(),


                               Component.For<IStartExternalPrograms>().ImplementedBy<StartExternalPrograms>().Interceptors<UsageStatsInterceptor>(),

                               Component.For<IVelrorelModuleService>().ImplementedBy<VelrorelModuleService>(),
                               Component.For<IVelrorelModuleInfoFactory>().ImplementedBy<VelrorelModuleInfoFactory>(),

                               Component.For<IPasswordService>().ImplementedBy<PasswordService>(),

                               Component.For<ILicenseExpiredDialogService>().ImplementedBy<LicenseExpiredDialogService>(),
                               Component.For<IEnterLicenseDialogService>().ImplementedBy<EnterLicenseDialogService>(),
                              
                               
                               Component.For<INavigationMenuChangedPropagationService>().ImplementedBy<NavigationMenuChangedPropagationService>()
                           );

            // FirstSoftwareLauncher is registered as its own concrete type, so consumers must
            // request the class itself rather than an interface. It keeps the default singleton
            // lifestyle.
            container.Register(Component.For<FirstSoftwareLauncher>().ImplementedBy<FirstSoftwareLauncher>()
                );

        }
    }
}
