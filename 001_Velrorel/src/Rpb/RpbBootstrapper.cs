/*
 * Starts the Rpb WPF application through Caliburn.Micro and backs it with a Castle Windsor
 * container. The constructor triggers Configure, which builds the container and runs this
 * assembly's installers. Caliburn then resolves view models through GetInstance, GetAllInstances
 * and BuildUp, which all rely on that container. OnStartup sets up logging, takes a named mutex
 * for the single-instance check, deploys local data, applies the user's language, checks the
 * licence and finally shows the main window. OnExit saves settings, releases the mutex and
 * disposes the usage session builder. Exceptions during construction and startup are shown in a
 * bug report form and are not rethrown.
 */
namespace Velrorel.Rpb
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using Caliburn.Micro;
    using Castle.Core.Internal;
    using Castle.Facilities.TypedFactory;
    using Castle.MicroKernel.Registration;
    using Castle.MicroKernel.Resolvers.SpecializedResolvers;
    using Castle.Windsor;
    using Castle.Windsor.Installer;
    using Core.WPF.Services;
    using Core.WPF.UserControls.ViewModels.RubriekControls;
    using Core.WPF.Windows.ViewModels;
    using Core.DossierContainer;
    using NLog;
    using Startup;
    using WelmeNex.Velrorel.Utility;
    using Velrorel.Biztax.ViewModels.Aangifte;
    using Biztax.GebruikStatistiek;
    using Velrorel.Utility;

    public class RpbBootstrapper : BootstrapperBase
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created in Configure; the resolve methods below and OnExit all use it, so none of them
        /// may run before Initialize has finished.
        /// </summary>
        private ApplicationContainer _container;
        /// <summary>
        /// Holds the mutex taken in OnStartup; disposing it releases the mutex, which happens when
        /// a second instance hands over, when another program is launched instead, or on exit.
        /// </summary>
        private SingleProgramInstance _singleInstance;

        public RpbBootstrapper()
            : base(true)
        {
            try
            {
                AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
                    {
                    };

                // Initialize calls Configure and prepares the framework; if it throws, the
                // container stays unset and the error goes to the bug report form.
                Initialize();
            }
            catch (Exception e)
            {
                HandleVelrorelException(e);
            }
        }
        private static void HandleVelrorelException(Exception e)
        {
            new BugReportingForm(e).Show();
        }

        /// <summary>
        /// Wordt aangeroepen bij aanmaak van de bootstrapper dus slechts een keer per applicatie.
        /// </summary>
        protected override void Configure()
        {
            _container = new ApplicationContainer();
            // With allowEmptyCollections set to true, constructor parameters typed as lists or
            // arrays receive every registered implementation. When no implementation is registered
            // they receive an empty collection and resolution does not fail.
            _container.Kernel.Resolver.AddSubResolver(new ListResolver(_container.Kernel, true));
            // Lets interface-only factories such as IFactory<T> be registered, with Windsor
            // supplying an implementation that resolves from the container.
            _container.Kernel.AddFacility<TypedFactoryFacility>();

            // Runs every IWindsorInstaller found in this assembly to register the components.
            _container.Install(FromAssembly.This());
        }

        protected override IEnumerable<Assembly> SelectAssemblies()
        {
            // Caliburn searches these three assemblies when it matches views to view models by
            // naming convention.
            return new[] { 
                Assembly.GetExecutingAssembly(),                               //Velrorel.Rpb
                typeof(RubriekNumericControlViewModel).Assembly,               //Velrorel.Core.WPF
                typeof(AangifteDocumentChapterViewModel).Assembly              //Velrorel.Biztax
            };
        }

        protected override void OnStartup(object sender, StartupEventArgs e)
        {
            try
            {
                // Logging is configured first so that every later step, including a deployment
                // failure below, can be logged.
                NLogConfig.Setup();

                BugReportingService.Version = "Rpb" + VelrorelVersion.AssemblyVersion;

                bool mutexeExists;
                // The mutex is created or opened by name; whether this process is its first owner
                // is read later through IsFirstInstance.
                var mutex = SingleProgramInstance.GetMutex(out mutexeExists);
                _singleInstance = new SingleProgramInstance(mutex);

                try
                {
                    // Deployment failures are logged as fatal but do not stop startup.
                    var localAppDataDeployment = new LocalAppDataDeploymentService();
                    localAppDataDeployment.Deploy();
                    localAppDataDeployment.CheckAndCreateAjrMapIfNotExisting();
                }
                catch (Exception exception)
                {
                    _logger.Fatal(exception, "Local app deployment: " + exception);
                }
        
                // Applies the stored language to the current thread cultures before any window or
                // translation is created.
                Settings.Default.language.SetToCurrentThreadCultures();

                // A second instance exits only when the SingleInstance setting is on. It then
                // releases its mutex, brings the first instance to the front and shows no window.
                if (!_singleInstance.IsFirstInstance && Settings.Default.SingleInstance)
                {
                    _logger.Debug("Andere instantie opgestart, release mutex");
                    _singleInstance.Dispose();
                    _singleInstance.FocusFirstInstance();
                    return;
                }

                var license = GlobalSettings.Default.License;
                // A null licence skips both checks; a licence without the HpVb feature hands over
                // to the Pb program and requests shutdown.
                if (license != null && !license.IsHpVbEnabled())//Vb licences zijn momenteel nog alleen pb
                {
                    ExternalProgram.StartPb();
                    _logger.Debug("Start pb: release mutex");
                    _singleInstance.Dispose();
                    Application.Shutdown();
                }

                // A licence without all modules hands over to the Hp program in the same way.
                if (license != null && !license.IsAlleModulesLicence())
                {
                    ExternalProgram.LaunchHp();
                    _logger.Debug("Start hp: release mutex");
                    _singleInstance.Dispose();
                    Application.Shutdown();
                }
                
                try
                {
                    // Failing to register the file extension is only a warning, and the
                    // application still starts.
                    DossierIoMetaData.AssociateVRpb();
                }
                catch (Exception ex)
                {
                    _logger.Warn(ex, "Extension association failure.");
                }

                var screenService = new ScreenresolutionService();
                var bestScreenres = screenService.GetIdealApplicationResolution();
                // Caliburn applies these entries as properties of the created window: the
                // preferred size comes from the ideal resolution and the minimum size from the
                // backup resolution.
                DisplayRootViewFor<IVelrorelWindowViewModel>(new Dictionary<string, object>()
                                                               {
                                                                   { "Title",  string.Format("{0} {1}",Translations.App.Velrorel, Core.Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.RpbAfkorting)},
                                                                   { "Width", bestScreenres.Width},
                                                                   { "Height", bestScreenres.Height},
                                                                   {"MinWidth", screenService.BackupResolution.Width},
                                                                   { "MinHeight", screenService.BackupResolution.Height}
                                                               });
            }
            catch (Exception exception)
            {
                HandleVelrorelException(exception);
            }
        }

        protected override object GetInstance(Type service, string key)
        {
            // A null or empty key resolves by service type; any other key resolves the component
            // registered under that name.
            return string.IsNullOrEmpty(key) ? _container.Resolve(service) : _container.Resolve(key, service);
        }

        protected override IEnumerable<object> GetAllInstances(Type service)
        {
            return _container.ResolveAll(service);
        }

        protected override void BuildUp(object instance)
        {
            // Property injection: each writable property whose type is public and registered in
            // the container is set to what the container resolves. For example, a public settable
            // IPrintService property is filled when IPrintService is registered, and a property of
            // an unregistered type is left untouched.
            instance.GetType()
                .GetProperties()
                .Where(p => p.CanWrite && p.PropertyType.IsPublic)
                .Where(p => _container.Kernel.HasComponent(p.PropertyType))
                .ForEach(p => p.SetValue(instance, _container.Resolve(p.PropertyType), null));

            base.BuildUp(instance);
        }

        protected override void OnExit(object sender, EventArgs e)
        {
            // Settings are saved before the base exit handling and before the usage session
            // builder is disposed.
            Settings.Default.Save();
            _singleInstance.Dispose();
            base.OnExit(sender, e);

            // The usage session builder is resolved from the container only here at exit and
            // disposed straight away.
            var usageSessionBuilder = _container.Resolve<IUsageSessionBuilder>();
            usageSessionBuilder.Dispose();
        }
    }
}
