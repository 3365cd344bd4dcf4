using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Taxwin
{
    /// <summary>
    /// Dialog shown before leaving for Taxwin: the user chooses to browse to the rubriek's
    /// information or to contact Velrorel. The choice is kept in TaxwinOptions for the caller; a
    /// cancel closes without a choice.
    /// </summary>
    public class InfoOverTaxwinViewModel : ToolWindowContentScreen, IInfoOverTaxwinViewModel
    {
        public TaxwinOptions TaxwinOptions { get; private set; }

        public void BrowseToRubriekInfo()
        {
            Kies(TaxwinOptions.BrowseToRubriekInfo);
        }

        public void Contact()
        {
            Kies(TaxwinOptions.Contact);
        }

        public void Annuleren()
        {
            TaxwinOptions = TaxwinOptions.None;
            TryClose(false);
        }

        private void Kies(TaxwinOptions keuze)
        {
            TaxwinOptions = keuze;
            TryClose(true);
        }
    }
}
