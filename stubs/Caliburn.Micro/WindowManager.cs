// Stand-in for Caliburn.Micro 3.x (not served by any registry): shows a view model in a window.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Caliburn.Micro
{
    /// <summary>
    /// Only ShowDialog is declared here, while the Caliburn.Micro interface also declares
    /// ShowWindow and ShowPopup.
    /// </summary>
    public interface IWindowManager
    {
        /// <summary>
        /// Shows the view model's view as a modal window; settings are set on the window's
        /// properties of the same names (Title, Width, Height, ResizeMode ...).
        /// </summary>
        bool? ShowDialog(object rootModel, object context = null, IDictionary<string, object> settings = null);
    }

    public class WindowManager : IWindowManager
    {
        public virtual bool? ShowDialog(object rootModel, object context = null, IDictionary<string, object> settings = null)
        {
            return CreateWindow(rootModel, true, context, settings).ShowDialog();
        }

        public virtual void ShowWindow(object rootModel, object context = null, IDictionary<string, object> settings = null)
        {
            CreateWindow(rootModel, false, context, settings).Show();
        }

        protected virtual Window CreateWindow(object rootModel, bool isDialog, object context, IDictionary<string, object> settings)
        {
            var view = ViewLocator.LocateForModel(rootModel, context);
            var window = view as Window;
            if (window == null)
            {
                window = new Window { Content = view, SizeToContent = SizeToContent.WidthAndHeight };
                ViewModelBinder.MarkGenerated(window);
            }

            var owner = Application.Current == null ? null
                : Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive && !ReferenceEquals(w, window));
            if (isDialog && owner != null)
            {
                window.Owner = owner;
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            ViewModelBinder.Bind(rootModel, window, context);

            if (rootModel is IHaveDisplayName && BindingOperations.GetBinding(window, Window.TitleProperty) == null)
                window.SetBinding(Window.TitleProperty, new Binding("DisplayName") { Mode = BindingMode.TwoWay });

            ApplySettings(window, settings);

            var activate = rootModel as IActivate;
            if (activate != null) activate.Activate();
            var deactivate = rootModel as IDeactivate;
            // Nothing here can stop a close: Caliburn.Micro first asks an IGuardClose view model
            // whether the window may close, but this stub only deactivates and closes the screen
            // after the window has closed.
            if (deactivate != null) window.Closed += (s, e) => deactivate.Deactivate(true);

            return window;
        }

        private static void ApplySettings(Window window, IDictionary<string, object> settings)
        {
            if (settings == null) return;
            var type = window.GetType();
            foreach (var pair in settings)
            {
                // A setting the window has no property for is ignored.
                var property = type.GetProperty(pair.Key);
                if (property == null || !property.CanWrite) continue;
                var value = pair.Value;
                if (value is IConvertible && property.PropertyType.IsPrimitive && value.GetType() != property.PropertyType)
                    value = Convert.ChangeType(value, property.PropertyType);
                property.SetValue(window, value, null);
            }
        }
    }
}
