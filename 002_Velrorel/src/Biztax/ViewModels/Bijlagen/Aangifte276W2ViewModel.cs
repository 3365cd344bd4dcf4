/*
 * Edits a 276W2 attachment in two tabs, one for the full-time and one for the part-time section,
 * each driven by a table control view model that gets the attachment through Set. The view model
 * adds and removes rows of the attachment's two tables, and each table keeps its own selected row.
 * Activation sets a warning flag from the attachment and deactivation commits the attachment.
 * Nothing here works without an attachment: the lifecycle hooks skip their work when it is null,
 * and the row commands need Set to have run.
 */
using Caliburn.Micro;
using JetBrains.Annotations;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
	public class Aangifte276W2ViewModel : FiscaleBijlageBaseViewModel, IAangifte276W2ViewModel
	{
		private Bijlage276W2 _bijlage;
		private Bijlage276W2DataTable1RowEntry _table1SelectedRow;
		private Bijlage276W2DataTable2RowEntry _table2SelectedRow;
		private readonly IAangifte276W2Table1ControlViewModel _aangifte276W2Table1ControlViewModel;
		private readonly IAangifte276W2Table2ControlViewModel _aangifte276W2Table2ControlViewModel;
		/// <summary>
		/// Backing field for ActiveItem. The setter raises PropertyChanged only when a different
		/// screen is assigned.
		/// </summary>
		private IScreen _activeItem;

		[UsedImplicitly]
		public IScreen ActiveItem
		{
			get { return _activeItem; }
			set
			{
				if (Equals(value, _activeItem))
					return;

				_activeItem = value;
				NotifyOfPropertyChange(() => ActiveItem);
			}
		}

		/// <summary>
		/// Defaults to false, which the view shows until the first activation with an attachment.
		/// </summary>
		private bool _showWarningBjVanaf2020 = false;
		public bool ShowWarningBjVanaf2020
		{
            get { return _showWarningBjVanaf2020; }
		    private set
		    {
		        // Returns early on an unchanged value so bindings are not refreshed needlessly.
		        if (value == _showWarningBjVanaf2020) return;

		        _showWarningBjVanaf2020 = value;
                NotifyOfPropertyChange(() => ShowWarningBjVanaf2020);
		    }
        }

		public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }
        
        public Aangifte276W2ViewModel(IFiscaleBijlageViewModelInfoService infoService
			, IAangifte276W2Table1ControlViewModel table1Vm
			, IAangifte276W2Table2ControlViewModel table2Vm
			, IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
			: base(infoService,BiztaxAangifteNummers.Aangifte276W2)
		{
		    _aangifte276W2Table1ControlViewModel = table1Vm;
		    _aangifte276W2Table2ControlViewModel = table2Vm;

            // The first item, for the full-time section, is index 0 and is selected right after
            // creation.
            NavigationScreen = navigationFactory.Create(new[]
			{
                new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.MenuTranslations.EmployedFullTimeIncreaseTechnologicalPotentialSectionShort, table1Vm),
                new FiscaleBijlageTabNavigationItem(Core.Resources. Translations.Vennootschappen.MenuTranslations.EmployedPartTimeIncreaseTechnologicalPotentialSectionShort, table2Vm)
            },"");
			NavigationScreen.NavigationItems[0].Select();
		}

        [UsedImplicitly]
		public Bijlage276W2 Bijlage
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

        public Bijlage276W2DataTable1RowEntry Table1SelectedRow
        {
            get { return _table1SelectedRow; }
            set
            {
                if (Equals(value, _table1SelectedRow))
                    return;
                _table1SelectedRow = value;
                NotifyOfPropertyChange(() => Table1SelectedRow);
            }
        }

        public Bijlage276W2DataTable2RowEntry Table2SelectedRow
        {
            get { return _table2SelectedRow; }
            set
            {
                if (Equals(value, _table2SelectedRow))
                    return;
                _table2SelectedRow = value;
                NotifyOfPropertyChange(() => Table2SelectedRow);
            }
        }
        
        public void Set(Bijlage276W2 bijlage)
        {
            // The view model and both table controls are handed one shared attachment, which is
            // the object committed on deactivation.
            Bijlage = bijlage;

            _aangifte276W2Table1ControlViewModel.Set(bijlage);
            _aangifte276W2Table2ControlViewModel.Set(bijlage);
        }

        protected override void OnActivate()
        {
            base.OnActivate();

            // Recomputed on each activation, so a different attachment passed through Set is
            // reflected the next time the screen opens.
            if (Bijlage != null)
            {
                ShowWarningBjVanaf2020 = Bijlage.IsBoekjaarVanaf01012020();
            }
        }

        protected override void OnDeactivate(bool close)
		{
			base.OnDeactivate(close);

			// Commits regardless of the close argument.
			if (Bijlage != null)
                Bijlage.Commit();
		}

        /* TABLE 1 */
        public void AddRowTable1()
        {
            // Appends a Table1 row through AddNew and selects it.
            Table1SelectedRow = Bijlage.Table1.Rows.AddNew();
        }

        public void RemoveRowTable1()
        {
            // Delegates removal of the selected Table1 row to the attachment and selects the row
            // it returns.
            Table1SelectedRow = Bijlage.RemoveCurrentRowAndReturnNextRow(Bijlage.Table1.Rows, Table1SelectedRow);
        }

        /* TABLE 2 */
        public void AddRowTable2()
        {
            // Appends a Table2 row and selects it, leaving Table1's selection untouched.
            Table2SelectedRow = Bijlage.Table2.Rows.AddNew();
        }

        public void RemoveRowTable2()
        {
            // Same removal helper as table 1, applied to Table2's rows and its own selection.
            Table2SelectedRow = Bijlage.RemoveCurrentRowAndReturnNextRow(Bijlage.Table2.Rows, Table2SelectedRow);
        }
	}
}
