/*
 * WPF user control whose constructor only runs InitializeComponent to load the XAML-declared
 * content.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.Toolbar
{
    public partial class DossierTitleView : UserControl
    {
        public DossierTitleView()
        {
            InitializeComponent();
        }
    }
}
