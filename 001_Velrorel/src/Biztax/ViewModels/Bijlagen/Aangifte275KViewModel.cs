/*
 * Edits a 275K attachment across two tabs, one per table view model. The constructor builds a tab
 * navigation screen that pairs a translated section caption with each table and selects the first
 * tab. Set hands the same attachment to both tables and stores it in Bijlage, which raises change
 * notification. When the screen deactivates, the stored attachment is committed after base
 * deactivation, or skipped if Set never ran.
 */
using System.Linq.Expressions;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;
using Vennootschappen = Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275KViewModel : FiscaleBijlageBaseViewModel, IAangifte275KViewModel
    {
        private Bijlage275K _bijlage;

        private readonly IAangifte275KTable1ControlViewModel _aangifte275KTable1ControlViewModel;
        private readonly IAangifte275KTable2ControlViewModel _aangifte275KTable2ControlViewModel;
        private IScreen _activeItem;

        public Aangifte275KViewModel(IFiscaleBijlageViewModelInfoService infoService, IAangifte275KTable1ControlViewModel table1Vm, IAangifte275KTable2ControlViewModel table2Vm, IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory) : base(infoService, BiztaxAangifteNummers.Aangifte275K)
        {
            _aangifte275KTable1ControlViewModel = table1Vm;
            _aangifte275KTable2ControlViewModel = table2Vm;

            // Tab order follows this array, so the table1Vm tab sits at index 0 and the table2Vm
            // tab at index 1.
            NavigationScreen = navigationFactory.Create(new[]
            {
                new FiscaleBijlageTabNavigationItem(Vennootschappen.BiztaxAangiften.Aangifte275KTxt_g.CapitalGainsSpecificSecuritiesSectionShort, table1Vm),
                new FiscaleBijlageTabNavigationItem(Vennootschappen.BiztaxAangiften.Aangifte275KTxt_g.ReinvestmentsSpecificSecuritiesSection, table2Vm),
            }, "");
            // Selecting index 0 makes the table1Vm tab the one shown first.
            NavigationScreen.NavigationItems[0].Select();
        }

        public IScreen ActiveItem
        {
            get { return _activeItem; }
            set
            {
                // An equal value returns early, so re-assigning the current item raises no
                // PropertyChanged.
                if (Equals(value, _activeItem)) return;
                _activeItem = value;
                NotifyOfPropertyChange(() => ActiveItem);
            }
        }

        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }


        public Bijlage275K Bijlage
        {
            get { return _bijlage; }
            set
            {
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// Both tables receive the same reference, so either tab works on the one attachment that
        /// Bijlage holds and that deactivation commits.
        /// </summary>
        public void Set(Bijlage275K bijlage)
        {
            Bijlage = bijlage;
            _aangifte275KTable1ControlViewModel.Set(bijlage);
            _aangifte275KTable2ControlViewModel.Set(bijlage);
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            if (Bijlage != null)
                Bijlage.Commit();
        }
    }
}
