/*
 * Code-behind whose constructor only loads this view's XAML-defined layout through
 * InitializeComponent.
 */
namespace Velrorel.Biztax.Views.Bijlagen
{
    public partial class Aangifte276W4View
    {
        public Aangifte276W4View()
        {
            this.InitializeComponent();
        }
    }
}
