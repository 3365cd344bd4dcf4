/*
 * WPF user control whose only code is the constructor loading its XAML via InitializeComponent.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views
{
    public partial class HoofdschermView : UserControl
    {
        public HoofdschermView()
        {
            InitializeComponent();
        }
    }
}
