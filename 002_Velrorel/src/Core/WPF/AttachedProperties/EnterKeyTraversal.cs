using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Velrorel.Core.WPF.AttachedProperties
{
    /// <summary>
    /// When enabled on an element (usually a window), the enter key moves the focus to the next
    /// control as tab does. A text box that accepts returns keeps its enter key.
    /// </summary>
    public static class EnterKeyTraversal
    {
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.RegisterAttached("IsEnabled", typeof(bool), typeof(EnterKeyTraversal),
                new UIPropertyMetadata(false, IsEnabledChanged));

        public static void SetIsEnabled(DependencyObject element, bool value)
        {
            element.SetValue(IsEnabledProperty, value);
        }

        private static void IsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as UIElement;
            if (element == null) return;

            element.PreviewKeyDown -= OnPreviewKeyDown;
            if ((bool)e.NewValue)
                element.PreviewKeyDown += OnPreviewKeyDown;
        }

        private static void OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter) return;

            var focused = Keyboard.FocusedElement as UIElement;
            if (focused == null) return;
            var textBox = focused as TextBox;
            if (textBox != null && textBox.AcceptsReturn) return;

            e.Handled = true;
            focused.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }
    }
}
