/*
 * Starts the application. It builds a Castle Windsor container, gives Caliburn.Micro the
 * assemblies and resolution hooks it needs, and on startup runs setup steps before showing the
 * root window. Caliburn calls Configure during Initialize, before OnStartup, so the container
 * exists by the time GetInstance, GetAllInstances and BuildUp are used. OnStartup can stop early
 * when another instance is running or when the license sends the user to another program. On exit
 * it saves settings, disposes the single-instance object and disposes the usage session builder
 * taken from the container.
 */
using Caliburn.Micro;
using Castle.Core.Internal;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.Resolvers.SpecializedResolvers;
using Castle.Windsor;
using Castle.Windsor.Installer;
using NLog;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Biztax.ViewModels.Aangifte;
using Velrorel.Core;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.WPF.Services;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Rpb.Startup;
using Velrorel.Utility;
using WelmeNex.Velrorel.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Velrorel.Rpb
{
    /// <summary>
    /// Bootstrapper tied to the WPF Application (useApplication: true), so OnStartup and OnExit
    /// follow the application's events.
    /// </summary>
    public class RpbBootstrapper : BootstrapperBase
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private ApplicationContainer _container;
        private SingleProgramInstance _singleInstance;

        /// <summary>
        /// Any exception from Initialize, including one thrown in Configure, is shown in the
        /// bug-report form instead of leaving the constructor.
        /// </summary>
        public RpbBootstrapper() : base(useApplication: true)
        {
            try
            {
                AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
                {
                };
                Initialize();
            }
            catch (Exception ex)
            {
                HandleVelrorelException(ex);
            }
        }

        /// <summary>
        /// Shows the bug-report form for the exception; both the constructor and OnStartup use it.
        /// </summary>
        private static void HandleVelrorelException(Exception e)
        {
            new BugReportingForm(e).Show();
        }

        protected override void Configure()
        {
            _container = new ApplicationContainer();
            // With allowEmptyList, a dependency on a list or array of a service resolves to an
            // empty collection when no component is registered, instead of failing.
            _container.Kernel.Resolver.AddSubResolver(new ListResolver(kernel: _container.Kernel, allowEmptyList: true));
            _container.Kernel.AddFacility<TypedFactoryFacility>();
            // Runs the installers found in this assembly, which register the components.
            _container.Install(FromAssembly.This());
        }

        /// <summary>
        /// Caliburn looks in these assemblies for views and view models, so the ones in the shared
        /// control and Biztax assemblies can be matched by name.
        /// </summary>
        protected override IEnumerable<Assembly> SelectAssemblies()
        {
            return new[]
            {
                Assembly.GetExecutingAssembly(),
                typeof(RubriekNumericControlViewModel).Assembly,
                typeof(AangifteDocumentChapterViewModel).Assembly
            };
        }

        protected override void OnStartup(object sender, StartupEventArgs e)
        {
            try
            {
                // Logging and the bug-report version are set first, so later failures are logged
                // and reported with the version.
                NLogConfig.Setup();
                BugReportingService.Version = "Rpb" + VelrorelVersion.AssemblyVersion;

                _singleInstance = new SingleProgramInstance();

                // A deployment failure is logged as fatal, but startup goes on.
                try
                {
                    var appDataDeployment = new LocalAppDataDeploymentService();
                    appDataDeployment.Deploy();
                    appDataDeployment.CheckAndCreateAjrMapIfNotExisting();
                }
                catch (Exception ex)
                {
                    _logger.Fatal(ex, "Local app deployment: " + ex);
                }

                // Applies the saved language to the thread cultures before any translated text is
                // read.
                Settings.Default.language.SetToCurrentThreadCultures();

                // When another instance already runs and the SingleInstance setting is on, this
                // one disposes its instance object, brings the first instance forward and stops
                // starting up.
                if (!_singleInstance.IsFirstInstance && Settings.Default.SingleInstance)
                {
                    _logger.Debug("Andere instantie opgestart, release mutex");
                    _singleInstance.Dispose();
                    _singleInstance.FocusFirstInstance();
                    return;
                }

                // A null license skips both checks below. A license without HpVb enabled starts
                // the other program and asks the application to shut down; a license without all
                // modules launches Hp instead.
                VelrorelLicense license = GlobalSettings.Default.License;
                if (license != null && !license.IsHpVbEnabled())
                {
                    ExternalProgram.StartPb();
                    _logger.Debug("Start pb: release mutex");
                    _singleInstance.Dispose();
                    Application.Shutdown();
                }

                if (license != null && !license.IsAlleModulesLicence())
                {
                    ExternalProgram.LaunchHp();
                    _logger.Debug("Start hp: release mutex");
                    _singleInstance.Dispose();
                    Application.Shutdown();
                }

                try
                {
                    // If the file association can't be registered, only a warning is logged.
                    DossierIoMetaData.AssociateVRpb();
                }
                catch (Exception ex)
                {
                    _logger.Warn(ex, "Extension association failure.");
                }

                var sizeService = new ScreenresolutionService();
                Screenresolution size = sizeService.GetIdealApplicationResolution();

                // Caliburn applies these entries to the root window. The title joins the home
                // title and the module abbreviation with a space, and the backup resolution
                // becomes the minimum size.
                DisplayRootViewFor<IVelrorelWindowViewModel>(new Dictionary<string, object>
                    {
                        {"Title", string.Format("{0} {1}", Velrorel.Core.Resources.Translations.OpstartModule.Translations.HomeTitel, Velrorel.Core.Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.RpbAfkorting)},
                        {"Width", size.Width},
                        {"Height", size.Height},
                        {"MinWidth", sizeService.BackupResolution.Width},
                        {"MinHeight", sizeService.BackupResolution.Height}
                    });
            }
            catch (Exception ex)
            {
                HandleVelrorelException(ex);
            }
        }

        /// <summary>
        /// Without a key the service is resolved by type; with a key it is resolved by component
        /// name and type.
        /// </summary>
        protected override object GetInstance(Type service, string key)
        {
            return string.IsNullOrEmpty(key)
                ? _container.Resolve(service)
                : _container.Resolve(key, service);
        }

        protected override IEnumerable<object> GetAllInstances(Type service)
        {
            return _container.ResolveAll(service).Cast<object>();
        }

        /// <summary>
        /// Property injection: each writable property whose type is public and registered in the
        /// container is set to a resolved instance, and then Caliburn's own BuildUp runs.
        /// </summary>
        protected override void BuildUp(object instance)
        {
            instance.GetType()
                .GetProperties()
                .Where(p => p.CanWrite && p.PropertyType.IsPublic)
                .Where(p => _container.Kernel.HasComponent(p.PropertyType))
                .ToList().ForEach(p => p.SetValue(instance, _container.Resolve(p.PropertyType), null));

            base.BuildUp(instance);
        }

        /// <summary>
        /// Settings are saved and the instance object disposed before the base exit. The usage
        /// session builder is resolved and disposed last.
        /// </summary>
        protected override void OnExit(object sender, EventArgs e)
        {
            Settings.Default.Save();
            _singleInstance.Dispose();
            base.OnExit(sender, e);

            IUsageSessionBuilder builder = _container.Resolve<IUsageSessionBuilder>();
            builder.Dispose();
        }
    }
}
