// Stand-in for Caliburn.Micro 3.x (not served by any registry): starts the application, written
// from the overrides and calls of this program's bootstrapper.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Threading;

namespace Caliburn.Micro
{
    public class BootstrapperBase
    {
        private readonly bool _useApplication;
        private bool _isInitialized;

        /// <summary>
        /// useApplication: hook OnStartup and OnExit to the running WPF Application.
        /// </summary>
        protected BootstrapperBase(bool useApplication = true)
        {
            _useApplication = useApplication;
        }

        protected Application Application { get; set; }

        /// <summary>
        /// Runs once: learns the UI thread, the assemblies holding views, the application's
        /// start and exit, then Configure.
        /// </summary>
        public void Initialize()
        {
            if (_isInitialized) return;
            _isInitialized = true;

            var dispatcher = Dispatcher.CurrentDispatcher;
            Execute.UIThreadMarshaller = action =>
            {
                if (dispatcher.CheckAccess()) action();
                else dispatcher.Invoke(action);
            };

            foreach (var assembly in SelectAssemblies())
            {
                if (!ViewLocator.Assemblies.Contains(assembly)) ViewLocator.Assemblies.Add(assembly);
            }

            if (_useApplication)
            {
                Application = Application.Current;
                Application.Startup += OnStartup;
                Application.Exit += (sender, e) => OnExit(sender, e);
            }

            Configure();
        }

        protected virtual void Configure()
        {
        }

        /// <summary>
        /// The assemblies views are looked for in.
        /// </summary>
        protected virtual IEnumerable<Assembly> SelectAssemblies()
        {
            return new[] { GetType().Assembly };
        }

        protected virtual object GetInstance(Type service, string key)
        {
            return Activator.CreateInstance(service);
        }

        protected virtual IEnumerable<object> GetAllInstances(Type service)
        {
            return new[] { Activator.CreateInstance(service) };
        }

        protected virtual void BuildUp(object instance)
        {
        }

        protected virtual void OnStartup(object sender, StartupEventArgs e)
        {
        }

        protected virtual void OnExit(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the main window for the view model the container gives for TViewModel.
        /// </summary>
        protected void DisplayRootViewFor<TViewModel>(IDictionary<string, object> settings = null)
        {
            new WindowManager().ShowWindow(GetInstance(typeof(TViewModel), null), null, settings);
        }
    }
}
