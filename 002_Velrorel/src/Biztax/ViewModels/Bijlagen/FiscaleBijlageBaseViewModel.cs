using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Base of the annex screens: it knows which annex the screen holds, and prints that annex or
    /// opens its fiscal guide through the info service.
    /// </summary>
    public abstract class FiscaleBijlageBaseViewModel : ToolWindowContentScreen
    {
        private readonly IFiscaleBijlageViewModelInfoService _infoService;

        public BiztaxAangifteNummers AangifteNummer { get; private set; }

        protected FiscaleBijlageBaseViewModel(IFiscaleBijlageViewModelInfoService infoService, BiztaxAangifteNummers aangifteNummer)
        {
            _infoService = infoService;
            AangifteNummer = aangifteNummer;
            DisplayName = Aangiftes.BiztaxAangifteNummer.GetBaseName(aangifteNummer);
        }

        public void Print()
        {
            _infoService.Print(AangifteNummer);
        }

        public void ShowFiscaleDocumentatie()
        {
            _infoService.ShowFiscaleDocumentatie(AangifteNummer);
        }
    }
}
