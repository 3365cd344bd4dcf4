/*
 * Code-behind for the new-dossier dialog view; it only loads its XAML.
 */
using System.Windows.Controls;

namespace Velrorel.Rpb.Views.NieuwDossierDialog
{
    public partial class NieuwDossierView : UserControl
    {
        public NieuwDossierView()
        {
            InitializeComponent();
        }
    }
}
