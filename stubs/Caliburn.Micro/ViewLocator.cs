// Stand-in for Caliburn.Micro 3.x (not served by any registry): finds the view of a view model by
// name, as the views of this program expect (X.ViewModels.Y.ZViewModel -> X.Views.Y.ZView), and
// creates it, calling its InitializeComponent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Caliburn.Micro
{
    public static class ViewLocator
    {
        /// <summary>
        /// Where views are looked for, besides the view model's own assembly (the bootstrapper's
        /// SelectAssemblies).
        /// </summary>
        internal static readonly List<Assembly> Assemblies = new List<Assembly>();

        /// <summary>
        /// The candidate view type names for a view model type name.
        /// </summary>
        internal static IEnumerable<string> ViewTypeNames(string modelTypeName)
        {
            var tick = modelTypeName.IndexOf('`');
            if (tick >= 0) modelTypeName = modelTypeName.Substring(0, tick);

            var names = new List<string>();
            var viewName = modelTypeName.EndsWith("Model") ? modelTypeName.Substring(0, modelTypeName.Length - "Model".Length) : modelTypeName + "View";
            if (viewName.Contains(".ViewModels."))
                names.Add(viewName.Replace(".ViewModels.", ".Views."));
            names.Add(viewName);
            return names.Distinct();
        }

        public static Type LocateTypeForModelType(Type modelType)
        {
            var assemblies = new[] { modelType.Assembly }.Concat(Assemblies).Distinct().ToList();
            foreach (var name in ViewTypeNames(modelType.FullName))
            {
                foreach (var assembly in assemblies)
                {
                    var viewType = assembly.GetType(name);
                    if (viewType != null && typeof(UIElement).IsAssignableFrom(viewType) && !viewType.IsAbstract)
                        return viewType;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates the view for the model; a text saying so when there is none.
        /// </summary>
        public static UIElement LocateForModel(object model, object context)
        {
            var viewType = LocateTypeForModelType(model.GetType());
            if (viewType == null)
                return new TextBlock { Text = "Cannot find view for " + model.GetType() + "." };
            var view = (UIElement)Activator.CreateInstance(viewType);
            InitializeComponent(view);
            return view;
        }

        /// <summary>
        /// Loads the .xaml of a created view, as a view without code-behind does not do so itself.
        /// The generated InitializeComponent does nothing when the constructor already called it.
        /// </summary>
        public static void InitializeComponent(object element)
        {
            var method = element.GetType().GetMethod("InitializeComponent", BindingFlags.Public | BindingFlags.Instance);
            if (method != null) method.Invoke(element, null);
        }
    }
}
