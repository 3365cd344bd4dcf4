namespace Velrorel.Biztax.Views.Bijlagen
{
    public partial class AangifteConventionsView
    {
        public AangifteConventionsView()
        {
            // Creates the command buttons and the placeholders Bijlage1 to Bijlage3.
            InitializeComponent();
        }
    }
}
