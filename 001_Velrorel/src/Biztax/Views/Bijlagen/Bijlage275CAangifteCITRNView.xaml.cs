/*
 * Code-behind whose constructor only loads this view's XAML-defined layout through
 * InitializeComponent.
 */
namespace Velrorel.Biztax.Views.Bijlagen
{
    public partial class Bijlage275CAangifteCITRNView
    {
        public Bijlage275CAangifteCITRNView()
        {
            this.InitializeComponent();
        }
    }
}
