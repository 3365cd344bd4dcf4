/*
 * Code-behind for the Biztax creation view; its constructor only loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using Velrorel.Utility;

namespace Velrorel.Rpb.Views.Biztax
{
    /// <summary>
    /// Interaction logic for BiztaxAanmakenView.xaml
    /// </summary>
    public partial class BiztaxAanmakenView : UserControl
    {
        public BiztaxAanmakenView()
        {
            InitializeComponent();
        }
    }
}
