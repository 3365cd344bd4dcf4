/*
 * Code-behind whose constructor only loads this view's XAML-defined layout through
 * InitializeComponent.
 */
namespace Velrorel.Biztax.Views.Bijlagen
{
    public partial class Aangifte276W3View
    {
        public Aangifte276W3View()
        {
            this.InitializeComponent();
        }
    }
}
