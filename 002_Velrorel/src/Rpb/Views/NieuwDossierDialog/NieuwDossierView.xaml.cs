using System.Windows.Controls;

namespace Velrorel.Rpb.Views.NieuwDossierDialog
{
    /// <summary>
    /// Interaction logic for NieuwDossierView.xaml
    /// </summary>
    public partial class NieuwDossierView : UserControl
    {
        /// <summary>
        /// View with markup only; Caliburn pairs it with NieuwDossierViewModel by name.
        /// </summary>
        public NieuwDossierView()
        {
            InitializeComponent();
        }
    }
}
