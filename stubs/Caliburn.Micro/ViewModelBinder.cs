// Stand-in for Caliburn.Micro 3.x (not served by any registry): binds a view to its view model.
// A button with an x:Name calls the view model's parameterless public method of that name on
// click, enabled by a Can<Name> property where there is one. Other elements with an x:Name bind to
// the view model property of that name, by the element's kind: a ContentControl shows the view of
// the view model the property holds, a list (ItemsControl) its items, each view model item in its
// own view, a ListBox, ComboBox or DataGrid also its selected item in the Selected<Singular>,
// Active<Singular> or Current<Singular> property, a TextBox edits text, a TextBlock shows it, a
// CheckBox its check, a DatePicker its date; any other element shows or hides by a bool.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Caliburn.Micro
{
    public static class ViewModelBinder
    {
        private static readonly DependencyProperty ModelProperty = DependencyProperty.RegisterAttached(
            "Model", typeof(object), typeof(ViewModelBinder), new PropertyMetadata(null, OnModelChanged));

        private static readonly DependencyProperty IsGeneratedProperty = DependencyProperty.RegisterAttached(
            "IsGenerated", typeof(bool), typeof(ViewModelBinder), new PropertyMetadata(false));

        static ViewModelBinder()
        {
            ViewAware.CloseView = CloseWindow;
        }

        /// <summary>
        /// Makes the view model the view's DataContext, lets it know the view, and applies the
        /// naming conventions to the view's named elements.
        /// </summary>
        public static void Bind(object viewModel, DependencyObject view, object context)
        {
            var element = view as FrameworkElement;
            if (element == null) return;

            // A window made to hold a view: the conventions apply to the view inside it.
            var conventionRoot = element;
            if ((bool)element.GetValue(IsGeneratedProperty) && ((ContentControl)element).Content is FrameworkElement)
                conventionRoot = (FrameworkElement)((ContentControl)element).Content;

            var viewAware = viewModel as ViewAware;
            if (viewAware != null)
            {
                viewAware.AttachView(view, context);
                RoutedEventHandler loaded = null;
                loaded = (s, e) =>
                {
                    element.Loaded -= loaded;
                    viewAware.ViewLoaded(conventionRoot);
                };
                if (element.IsLoaded) viewAware.ViewLoaded(conventionRoot);
                else element.Loaded += loaded;
            }

            ApplyConventions(viewModel.GetType(), conventionRoot);
            element.DataContext = viewModel;
        }

        internal static void MarkGenerated(Window window)
        {
            window.SetValue(IsGeneratedProperty, true);
        }

        private static void ApplyConventions(Type viewModelType, FrameworkElement root)
        {
            foreach (var element in NamedElements(root))
            {
                var method = element is ButtonBase ? viewModelType.GetMethod(element.Name, Type.EmptyTypes) : null;
                if (method != null)
                {
                    BindAction((ButtonBase)element, method, viewModelType);
                    continue;
                }

                var property = viewModelType.GetProperty(element.Name,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null) continue;

                if (element is ContentControl && !(element is ToggleButton))
                    element.SetBinding(ModelProperty, new Binding(property.Name) { Mode = BindingMode.OneWay });
                else if (element is TextBox)
                    element.SetBinding(TextBox.TextProperty, new Binding(property.Name)
                    {
                        Mode = property.CanWrite ? BindingMode.TwoWay : BindingMode.OneWay,
                        UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                        // A view model that reports errors per property shows them on the field.
                        ValidatesOnDataErrors = typeof(IDataErrorInfo).IsAssignableFrom(viewModelType)
                    });
                else if (element is TextBlock)
                    element.SetBinding(TextBlock.TextProperty, new Binding(property.Name) { Mode = BindingMode.OneWay });
                else if (element is ToggleButton)
                    element.SetBinding(ToggleButton.IsCheckedProperty, new Binding(property.Name)
                    {
                        Mode = property.CanWrite ? BindingMode.TwoWay : BindingMode.OneWay
                    });
                else if (element is DatePicker)
                    element.SetBinding(DatePicker.SelectedDateProperty, new Binding(property.Name)
                    {
                        Mode = property.CanWrite ? BindingMode.TwoWay : BindingMode.OneWay
                    });
                else if (element is ItemsControl)
                    BindItems((ItemsControl)element, property, viewModelType);
                else if (property.PropertyType == typeof(bool))
                    element.SetBinding(UIElement.VisibilityProperty, new Binding(property.Name)
                    {
                        Mode = BindingMode.OneWay,
                        Converter = new BooleanToVisibilityConverter()
                    });
            }
        }

        /// <summary>
        /// The button calls the method on the view model it shows; a Can{Name} property of the view
        /// model enables it, following the property's change notification.
        /// </summary>
        private static void BindAction(ButtonBase button, MethodInfo method, Type viewModelType)
        {
            button.Click += (s, e) => method.Invoke(button.DataContext, null);
            var guard = viewModelType.GetProperty("Can" + method.Name, BindingFlags.Public | BindingFlags.Instance);
            if (guard != null)
                button.SetBinding(UIElement.IsEnabledProperty, new Binding(guard.Name) { Mode = BindingMode.OneWay });
        }

        /// <summary>
        /// The list shows the items of the property, each in a ContentControl as the Model (a view
        /// model in its own view) unless the list says how to show them. A Selector keeps its selected
        /// item in the Active/Selected/Current property of the singular name, which drops the plural
        /// ending: "RecenteDossiers" -> "RecenteDossier", "Uitgaven" -> "Uitgave", "Rekeningen" -> "Rekening".
        /// </summary>
        private static void BindItems(ItemsControl itemsControl, PropertyInfo property, Type viewModelType)
        {
            itemsControl.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(property.Name) { Mode = BindingMode.OneWay });
            if (itemsControl.ItemTemplate == null && string.IsNullOrEmpty(itemsControl.DisplayMemberPath))
            {
                var item = new FrameworkElementFactory(typeof(ContentControl));
                item.SetBinding(ModelProperty, new Binding());
                itemsControl.ItemTemplate = new DataTemplate { VisualTree = item };
            }

            if (!(itemsControl is Selector)) return;
            var naam = property.Name;
            var singulars = naam.EndsWith("s") ? new[] { naam.TrimEnd('s') }
                : naam.EndsWith("en") ? new[] { naam.Substring(0, naam.Length - 1), naam.Substring(0, naam.Length - 2) }
                : new string[0];
            var selected = (from singular in singulars
                            from prefix in new[] { "Active", "Selected", "Current" }
                            select viewModelType.GetProperty(prefix + singular, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase))
                .FirstOrDefault(p => p != null);
            if (selected != null)
                itemsControl.SetBinding(Selector.SelectedItemProperty, new Binding(selected.Name) { Mode = BindingMode.TwoWay });
        }

        /// <summary>
        /// The named elements of a view, not looking inside nested views (user controls).
        /// </summary>
        private static IEnumerable<FrameworkElement> NamedElements(FrameworkElement root)
        {
            var pending = new Stack<object>(LogicalTreeHelper.GetChildren(root).Cast<object>());
            while (pending.Count > 0)
            {
                var element = pending.Pop() as FrameworkElement;
                if (element == null) continue;
                if (!string.IsNullOrEmpty(element.Name)) yield return element;
                if (element is UserControl || element is Window) continue;
                foreach (var child in LogicalTreeHelper.GetChildren(element))
                    pending.Push(child);
            }
        }

        /// <summary>
        /// A ContentControl bound to a property shows the view of the view model in it (or the
        /// value itself when it has no view).
        /// </summary>
        private static void OnModelChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            var contentControl = (ContentControl)target;
            var model = e.NewValue;
            if (model == null || model is string || model.GetType().IsValueType)
            {
                contentControl.Content = model;
                return;
            }
            var viewType = ViewLocator.LocateTypeForModelType(model.GetType());
            if (viewType == null)
            {
                contentControl.Content = model;
                return;
            }
            var view = (UIElement)Activator.CreateInstance(viewType);
            ViewLocator.InitializeComponent(view);
            Bind(model, view, null);
            contentControl.Content = view;
        }

        private static bool CloseWindow(object view, bool? dialogResult)
        {
            var window = view as Window;
            if (window == null) return false;
            if (dialogResult != null)
            {
                try
                {
                    // Setting the result of a modal window closes it.
                    window.DialogResult = dialogResult;
                    return true;
                }
                catch (InvalidOperationException)
                {
                    // Not shown as a dialog: closed below.
                }
            }
            window.Close();
            return true;
        }
    }
}
