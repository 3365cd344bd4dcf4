/*
 * WPF user control code-behind; the constructor only loads the control's XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Velrorel.Biztax.Views
{
    public partial class AangifteConstraintsView : UserControl
    {
        public AangifteConstraintsView()
        {
            InitializeComponent();
        }
    }
}
