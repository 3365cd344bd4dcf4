namespace Velrorel.Biztax.Views.Bijlagen
{
    public partial class AangifteConventionsView
    {
        public AangifteConventionsView()
        {
            // The grid is empty, so Caliburn.Micro finds no named element to bind.
            InitializeComponent();
        }
    }
}
