/*
 * Gives a Bijlage275B attachment a two-tab editor for the capital-gains table and the
 * reinvestments table. Set stores the attachment and passes it to both tables. When the screen is
 * deactivated, base deactivation runs first and then the stored attachment is committed, but only
 * if Set has run.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275BViewModel : FiscaleBijlageBaseViewModel, IAangifte275BViewModel
    {
        #region Fields

        private readonly IAangifte275BTable1ControlViewModel _table1ViewModel;
        private readonly IAangifte275BTable2ControlViewModel _table2ViewModel;

        #endregion

        #region Properties

        /// <summary>
        /// The setter is private and only Set assigns it, so this stays null until Set is called;
        /// OnDeactivate checks for that.
        /// </summary>
        public Bijlage275B Bijlage { get; private set; }

        private IScreen _activeItem;
        public IScreen ActiveItem
        {
            get { return _activeItem; }
            set
            {
                // Only a different value, judged by Equals, changes the field and raises
                // PropertyChanged; assigning the same screen again notifies nothing.
                if (Equals(value, _activeItem)) return;
                _activeItem = value;
                NotifyOfPropertyChange(() => ActiveItem);
            }
        }

        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen
        {
            get;
            private set;
        }

        #endregion

        #region Constructors

        public Aangifte275BViewModel(
            IFiscaleBijlageViewModelInfoService infoService,
            IAangifte275BTable1ControlViewModel tabel1Vm,
            IAangifte275BTable2ControlViewModel table2Vm,
            IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
            : base(infoService, BiztaxAangifteNummers.Aangifte275B)
        {
            _table1ViewModel = tabel1Vm;
            _table2ViewModel = table2Vm;

            NavigationScreen = navigationFactory.Create(new[]
            {
                new FiscaleBijlageTabNavigationItem(
                    Aangifte275BTxt_g.CapitalGainsSeaVesselSection, tabel1Vm),
                new FiscaleBijlageTabNavigationItem(
                    MenuTranslations.ReinvestmentsSeaVesselSectionShort, table2Vm)
            }, Bijlage275B.Table1TabTitel);

            // The screen opens on the first array item, the capital-gains table.
            NavigationScreen.NavigationItems[0].Select();
        }

        #endregion

        public void Set(Bijlage275B bijlage)
        {
            // The attachment is stored before the tables receive it, so OnDeactivate can commit it
            // later.
            Bijlage = bijlage;
            _table1ViewModel.Set(bijlage);
            _table2ViewModel.Set(bijlage);
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            // If the screen is deactivated before any Set, Bijlage is null and the commit is
            // skipped instead of throwing.
            if (Bijlage != null)
                Bijlage.Commit();
        }
    }
}
