using System.Windows.Controls;

namespace Velrorel.Core.WPF.UserControls.Views.RubriekControls
{
    /// <summary>
    /// The check box is bound to IsChecked, which writes the rubriek.
    /// </summary>
    public partial class RubriekCheckboxControlView : UserControl
    {
        public RubriekCheckboxControlView()
        {
            InitializeComponent();
        }
    }
}
