/*
 * Gives a Bijlage2043 attachment a two-tab editing screen. The constructor pairs each injected
 * table view-model with a section title, builds the tab navigation through the factory, and opens
 * it on the first tab. Set then passes one attachment object to both tables.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte2043ViewModel : FiscaleBijlageBaseViewModel, IAangifte2043ViewModel
    {
        private readonly IAangifte2043Table1ControlViewModel _tableControl1ViewModel;
        private readonly IAangifte2043Table2ControlViewModel _tableControl2ViewModel;

        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen
        {
            get;
            private set;
        }

        public Bijlage2043 Bijlage { get; set; }

        public Aangifte2043ViewModel(IFiscaleBijlageViewModelInfoService infoService,
            IAangifte2043Table1ControlViewModel tableControl1Vm,
            IAangifte2043Table2ControlViewModel tableControl2Vm,
            IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
            : base(infoService, BiztaxAangifteNummers.Aangifte204_3)
        {
            _tableControl1ViewModel = tableControl1Vm;
            _tableControl2ViewModel = tableControl2Vm;

            NavigationScreen = navigationFactory.Create(new[]
            {
                new FiscaleBijlageTabNavigationItem(Aangifte2043Txt_g.WriteDownsDebtClaimsSection, tableControl1Vm),
                new FiscaleBijlageTabNavigationItem(Aangifte2043Txt_g.ProvisionsRisksExpensesSection, tableControl2Vm),
            }, Bijlage2043.Table1TabTitel);

            // Index 0 is the write-downs table, because it is the first item in the array passed
            // to Create; the screen opens on that tab.
            NavigationScreen.NavigationItems[0].Select();
        }

        public void Set(Bijlage2043 bijlage)
        {
            // Both tables get the same attachment instance, so edits made in either tab change one
            // shared object.
            _tableControl1ViewModel.Set(bijlage);
            _tableControl2ViewModel.Set(bijlage);
        }
    }
}
