/*
 * Edits a 276N attachment (Bijlage276N) in two tabs, one for each table control view model. The
 * tabs are built through the navigation factory, and the first tab is selected at construction.
 * Set stores the attachment and passes the same object to both table view models, so edits from
 * either tab end up in one attachment. That attachment is committed whenever the screen
 * deactivates.
 */
using Caliburn.Micro;
using JetBrains.Annotations;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
	public class Aangifte276NViewModel : FiscaleBijlageBaseViewModel, IAangifte276NViewModel
	{
		/// <summary>
		/// Backing field for ActiveItem, changed only through the setter so that change
		/// notification stays in step with the stored value.
		/// </summary>
		private IScreen _activeItem;

		[UsedImplicitly]
		public IScreen ActiveItem
		{
			get { return _activeItem; }
			set
			{
				// The static object.Equals accepts null on either side and skips the notification
				// when the value has not changed.
				if (Equals(value, _activeItem))
					return;

				_activeItem = value;
				NotifyOfPropertyChange(() => ActiveItem);
			}
		}

		public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }
		private Bijlage276N _bijlage;
		private readonly IAangifte276NTable1ControlViewModel _aangifte276NTable1ControlViewModel;
		private readonly IAangifte276NTable2ControlViewModel _aangifte276NTable2ControlViewModel;

		public Aangifte276NViewModel(IFiscaleBijlageViewModelInfoService infoService
			, IAangifte276NTable1ControlViewModel table1Vm
			, IAangifte276NTable2ControlViewModel table2Vm
			, IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
			: base(infoService,BiztaxAangifteNummers.Aangifte276N)
		{
			_aangifte276NTable1ControlViewModel = table1Vm;
			_aangifte276NTable2ControlViewModel = table2Vm;

			// Tab order follows this array: index 0 is the table 1 section and index 1 is the
			// table 2 section, which the Select call below relies on.
			NavigationScreen = navigationFactory.Create(new[]
			{
				new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276NTxt_g.CapitalGainsCorporateVehiclesSection, table1Vm),
				new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276NTxt_g.ReinvestmentsEcologicalCorporateVehiclesSection, table2Vm)
			},"");
			NavigationScreen.NavigationItems[0].Select();
		}

		[UsedImplicitly]
		public Bijlage276N Bijlage
		{
			get { return _bijlage; }
			set
			{
				if (Equals(value, _bijlage))
					return;

				_bijlage = value;
				NotifyOfPropertyChange(() => Bijlage);
			}
		}

		public void Set(Bijlage276N bijlage)
		{
			// The setter only guards the notification. Both table controls receive the attachment
			// on every call, even when the same attachment is passed again.
			Bijlage = bijlage;

			_aangifte276NTable1ControlViewModel.Set(bijlage);
			_aangifte276NTable2ControlViewModel.Set(bijlage);
		}

        protected override void OnDeactivate(bool close)
		{
			base.OnDeactivate(close);

			// This runs on plain deactivation and on close alike. When no attachment has been set
			// there is nothing to commit.
			if (Bijlage != null)
				Bijlage.Commit();
		}
	}
}
