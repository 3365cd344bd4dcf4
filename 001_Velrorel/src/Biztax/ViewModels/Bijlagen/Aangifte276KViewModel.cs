/*
 * Hosts the two Bijlage276K table tabs, shares one bijlage between them and commits it when the
 * screen is deactivated. The constructor keeps both table view models in fields and as navigation
 * items, then selects the first. Set stores the bijlage and passes the same instance to both
 * tables. OnDeactivate commits only after Set has stored a non-null bijlage.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using BiztaxAangiften = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using System.Linq.Expressions;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte276KViewModel : FiscaleBijlageBaseViewModel, IAangifte276KViewModel
    {
        private Bijlage276K _bijlage;

        /// <summary>
        /// Kept so that Set can reach the tables; the navigation items hold these same instances.
        /// </summary>
        private readonly IAangifte276KTable1ControlViewModel _aangifte276KTable1ControlViewModel;
        private readonly IAangifte276KTable2ControlViewModel _aangifte276KTable2ControlViewModel;

        private IScreen _activeItem;
        /// <summary>
        /// Raises change notification only when the new value differs by object.Equals.
        /// </summary>
        public IScreen ActiveItem
        {
            get
            {
                return _activeItem;
            }
            set
            {
                if (Equals(value, _activeItem)) return;
                _activeItem = value;
                NotifyOfPropertyChange(() => ActiveItem);
            }
        }

        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }

        public Aangifte276KViewModel(
            IFiscaleBijlageViewModelInfoService infoService,
            IAangifte276KTable1ControlViewModel table1Vm,
            IAangifte276KTable2ControlViewModel table2Vm,
            IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory
            ) : base(infoService, BiztaxAangifteNummers.Aangifte276K)
        {
            _aangifte276KTable1ControlViewModel = table1Vm;
            _aangifte276KTable2ControlViewModel = table2Vm;

            NavigationScreen = navigationFactory.Create(new[]
                                {
                                new FiscaleBijlageTabNavigationItem(BiztaxAangiften.Aangifte276KTxt_g.CapitalGainsTangibleIntangibleFixedAssetsSectionShort, table1Vm),
                                new FiscaleBijlageTabNavigationItem(BiztaxAangiften.Aangifte276KTxt_g.ReinvestmentsTangibleIntangibleFixedAssetsSectionShort, table2Vm),
                                }, "");

            // Index 0 is the table1 item, so that table is the starting tab.
            NavigationScreen.NavigationItems[0].Select();
        }

        public Bijlage276K Bijlage
        {
            get
            {
                return _bijlage;
            }
            set
            {
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// Bijlage is stored before the tables are filled, so any deactivation after this call
        /// commits this bijlage.
        /// </summary>
        public void Set(Bijlage276K bijlage)
        {
            Bijlage = bijlage;
            _aangifte276KTable1ControlViewModel.Set(bijlage);
            _aangifte276KTable2ControlViewModel.Set(bijlage);
        }

        /// <summary>
        /// Base deactivation runs first, then the bijlage is committed. The null check lets a
        /// screen that never received a bijlage deactivate without calling Commit. The close flag
        /// does not change whether Commit runs.
        /// </summary>
        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            if (Bijlage != null)
                Bijlage.Commit();
        }
    }
}
