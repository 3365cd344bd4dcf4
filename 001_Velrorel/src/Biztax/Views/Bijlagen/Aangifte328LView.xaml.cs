/*
 * Code-behind whose constructor only loads this view's XAML-defined layout through
 * InitializeComponent.
 */
namespace Velrorel.Biztax.Views.Bijlagen
{
    public partial class Aangifte328LView
    {
        public Aangifte328LView()
        {
            this.InitializeComponent();
        }
    }
}
