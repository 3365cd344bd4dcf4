// Stand-in for MahApps.Metro (not served by any registry): the window class the views derive from.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    /// <summary>
    /// A window in the Metro style; here a plain window.
    /// </summary>
    public class MetroWindow : Window
    {
    }
}
