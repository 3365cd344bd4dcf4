/*
 * Shows modal WPF message boxes with a fixed button and icon set per method and turns the pressed
 * button into a boolean.
 */
using System.Windows;

namespace Velrorel.Core.WPF.Dialogs.Implementation
{
    /// <summary>
    /// WPF message boxes. Each returns true when the user answers yes or OK.
    /// </summary>
    public class WpfMessageBoxDialogs : IMessageBoxDialogs
    {
        public bool ShowYesNo(string messageText, string caption)
        {
            // Only Yes gives true; No gives false.
            return MessageBox.Show(messageText, caption, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        public bool ShowOkCancel(string messageText, string caption)
        {
            // Cancel, or closing the box, gives false.
            return MessageBox.Show(messageText, caption, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.OK;
        }

        public bool ShowWarning(string messageText, string caption)
        {
            // Warning, error and information boxes differ only in icon; with a lone OK button even
            // Escape reports OK, so these return true once dismissed.
            return MessageBox.Show(messageText, caption, MessageBoxButton.OK, MessageBoxImage.Warning) == MessageBoxResult.OK;
        }

        public bool ShowError(string messageText, string caption)
        {
            return MessageBox.Show(messageText, caption, MessageBoxButton.OK, MessageBoxImage.Error) == MessageBoxResult.OK;
        }

        public bool ShowInformation(string messageText, string caption)
        {
            return MessageBox.Show(messageText, caption, MessageBoxButton.OK, MessageBoxImage.Information) == MessageBoxResult.OK;
        }
    }
}
