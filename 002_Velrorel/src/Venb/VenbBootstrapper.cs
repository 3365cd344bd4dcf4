/*
 * Starts the Venb desktop application: it builds the Windsor container, lets Caliburn.Micro
 * resolve view models and services from it, and opens the main window. Startup sets up logging and
 * the bug report version, deploys local app data and applies the saved language. When the settings
 * ask for a single instance, a second start only focuses the first one, and Pb is started instead
 * when the licence lacks Hp/Vb. Failures during initialization or startup are shown in a bug
 * report form.
 */
using Caliburn.Micro;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Resolvers.SpecializedResolvers;
using Castle.Windsor.Installer;
using NLog;
using Velrorel.Biztax.GebruikStatistiek;
using Velrorel.Biztax.ViewModels.Aangifte;
using Velrorel.Core.WPF.Services;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Startup;
using Velrorel.Utility;
using WelmeNex.Velrorel.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace Velrorel.Venb
{
    /// <summary>
    /// Caliburn.Micro bootstrapper of the Venb module, backed by its Castle Windsor container, as
    /// RpbBootstrapper is for Rpb.
    /// </summary>
    public class VenbBootstrapper : BootstrapperBase
    {
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private ApplicationContainer _container;
        private SingleProgramInstance _singleInstance;

        public VenbBootstrapper() : base(useApplication: true)
        {
            try
            {
                Initialize();
            }
            catch (Exception ex)
            {
                new BugReportingForm(ex).Show();
            }
        }

        protected override void Configure()
        {
            _container = new ApplicationContainer();
            // With the list resolver, a component can take an array or list of all registered
            // implementations of a service. It gets an empty one when none is registered.
            _container.Kernel.Resolver.AddSubResolver(new ListResolver(kernel: _container.Kernel, allowEmptyList: true));
            _container.Kernel.AddFacility<TypedFactoryFacility>();
            // Installers in this assembly register the components, so the resolver and facility
            // above must be in place before they run.
            _container.Install(FromAssembly.This());
        }

        protected override IEnumerable<Assembly> SelectAssemblies()
        {
            // Caliburn.Micro looks for views and view models in these assemblies: this one, and
            // the two holding the shared rubriek controls and the return document chapters.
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
                NLogConfig.Setup();
                BugReportingService.Version = "Venb" + VelrorelVersion.AssemblyVersion;

                _singleInstance = new SingleProgramInstance();
                try
                {
                    var appDataDeployment = new LocalAppDataDeploymentService();
                    appDataDeployment.Deploy();
                    appDataDeployment.CheckAndCreateAjrMapIfNotExisting();
                }
                catch (Exception ex)
                {
                    // A failed deployment is only logged; startup goes on with whatever is already
                    // present.
                    _logger.Fatal(ex, "Local app deployment: " + ex);
                }

                Settings.Default.language.SetToCurrentThreadCultures();

                // Both conditions must hold: with the SingleInstance setting off, several
                // instances run side by side.
                if (!_singleInstance.IsFirstInstance && Settings.Default.SingleInstance)
                {
                    _singleInstance.Dispose();
                    _singleInstance.FocusFirstInstance();
                    return;
                }

                // Venb comes with every Hp/Vb licence (VelrorelModuleInfoFactory): any other licence starts Pb.
                VelrorelLicense license = GlobalSettings.Default.License;
                if (license != null && !license.IsHpVbEnabled())
                {
                    ExternalProgram.StartPb();
                    _singleInstance.Dispose();
                    Application.Shutdown();
                }

                var sizeService = new ScreenresolutionService();
                // The window opens at the size the service judges ideal for the screen, and it
                // cannot be made smaller than the backup resolution.
                Screenresolution size = sizeService.GetIdealApplicationResolution();

                DisplayRootViewFor<IVelrorelWindowViewModel>(new Dictionary<string, object>
                    {
                        {"Title", string.Format("{0} {1}", Velrorel.Core.Resources.Translations.OpstartModule.Translations.HomeTitel, Velrorel.Core.Resources.Translations.OpstartModule.VelrorelModuleInfoTranslations.VenbAfkorting)},
                        {"Width", size.Width},
                        {"Height", size.Height},
                        {"MinWidth", sizeService.BackupResolution.Width},
                        {"MinHeight", sizeService.BackupResolution.Height}
                    });
            }
            catch (Exception ex)
            {
                new BugReportingForm(ex).Show();
            }
        }

        protected override object GetInstance(Type service, string key)
        {
            // An empty key resolves by service type; otherwise the component registered under that
            // name is asked for.
            return string.IsNullOrEmpty(key)
                ? _container.Resolve(service)
                : _container.Resolve(key, service);
        }

        protected override IEnumerable<object> GetAllInstances(Type service)
        {
            return _container.ResolveAll(service).Cast<object>();
        }

        protected override void BuildUp(object instance)
        {
            // Property injection: every writable property whose type is public and registered in
            // the container is filled with a resolved instance, overwriting what it held.
            instance.GetType()
                .GetProperties()
                .Where(p => p.CanWrite && p.PropertyType.IsPublic)
                .Where(p => _container.Kernel.HasComponent(p.PropertyType))
                .ToList().ForEach(p => p.SetValue(instance, _container.Resolve(p.PropertyType), null));

            base.BuildUp(instance);
        }

        protected override void OnExit(object sender, EventArgs e)
        {
            Settings.Default.Save();
            _singleInstance.Dispose();
            base.OnExit(sender, e);

            // The usage session is disposed last, after the settings are saved and the
            // single-instance hold is released.
            _container.Resolve<IUsageSessionBuilder>().Dispose();
        }
    }
}
