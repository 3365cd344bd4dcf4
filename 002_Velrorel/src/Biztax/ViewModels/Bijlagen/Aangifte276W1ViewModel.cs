/*
 * Edits a 276W1 attachment in two tabs, one for the full-time and one for the part-time section,
 * backed by two table control view models. It also offers add and remove commands for the rows of
 * both tables. Set shares one attachment with both table controls. Activation recomputes a warning
 * flag from that attachment, and deactivation commits it. Each table tracks its own selected row,
 * which the row commands update. The row commands read Bijlage without a null check, so Set must
 * come before them.
 */
using System.Linq.Expressions;
using Caliburn.Micro;
using JetBrains.Annotations;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
	public class Aangifte276W1ViewModel : FiscaleBijlageBaseViewModel, IAangifte276W1ViewModel
	{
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
        /// False until an activation with an attachment set replaces it with the attachment's
        /// IsBoekjaarVanaf01012020 result.
        /// </summary>
        private bool _showWarningBjVanaf2020 = false;
        public bool ShowWarningBjVanaf2020
        {
            get { return _showWarningBjVanaf2020; }
            // Only OnActivate writes this flag; the view can read it but not set it.
            private set
            {
                if (value == _showWarningBjVanaf2020) return;

                _showWarningBjVanaf2020 = value;
                NotifyOfPropertyChange(() => ShowWarningBjVanaf2020);
            }
        }

		public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }
		private Bijlage276W1 _bijlage;
		/// <summary>
		/// Selected rows, one per table. The remove commands use them to pick the row to delete,
		/// and both commands overwrite them with the row to show next.
		/// </summary>
		private Bijlage276W1DataTable1RowEntry _table1SelectedRow;
		private Bijlage276W1DataTable2RowEntry _table2SelectedRow;
		private readonly IAangifte276W1Table1ControlViewModel _aangifte276W1Table1ControlViewModel;
        private readonly IAangifte276W1Table2ControlViewModel _aangifte276W1Table2ControlViewModel;

        public Aangifte276W1ViewModel(IFiscaleBijlageViewModelInfoService infoService
			, IAangifte276W1Table1ControlViewModel table1Vm
			, IAangifte276W1Table2ControlViewModel table2Vm
			, IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
			: base(infoService,BiztaxAangifteNummers.Aangifte276W1)
		{
			_aangifte276W1Table1ControlViewModel = table1Vm;
			_aangifte276W1Table2ControlViewModel = table2Vm;

		    // Tab 0 is the full-time section (table 1) and tab 1 the part-time section (table 2),
		    // matching the index selected below.
		    NavigationScreen = navigationFactory.Create(new[]
		        {
                    new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.MenuTranslations.EmployedFullTimeScientificResearchSectionShort, table1Vm),
                    new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.MenuTranslations.EmployedPartTimeScientificResearchSectionShort, table2Vm)
                },"");
		    NavigationScreen.NavigationItems[0].Select();
		}

		[UsedImplicitly]
	    public Bijlage276W1 Bijlage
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

        public Bijlage276W1DataTable1RowEntry Table1SelectedRow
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

        public Bijlage276W1DataTable2RowEntry Table2SelectedRow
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

        public void Set(Bijlage276W1 bijlage)
        {
            // Storing the attachment first raises the Bijlage notification, and then both table
            // controls receive the same object the row commands edit.
            Bijlage = bijlage;

            _aangifte276W1Table1ControlViewModel.Set(bijlage);
            _aangifte276W1Table2ControlViewModel.Set(bijlage);
        }

        protected override void OnActivate()
        {
            base.OnActivate();

            // Skipped while no attachment is set, so an earlier result stays visible.
            if (Bijlage != null)
            {
                ShowWarningBjVanaf2020 = Bijlage.IsBoekjaarVanaf01012020();
            }
        }

        protected override void OnDeactivate(bool close)
		{
			base.OnDeactivate(close);

			// Saves edits made through either tab or the row commands, on close as well as on a
			// plain deactivation.
			if (Bijlage != null)
				Bijlage.Commit();
		}

        /* TABLE 1 */
        public void AddRowTable1()
        {
            // AddNew appends to Table1 and returns the new row, which becomes the selection.
            Table1SelectedRow = Bijlage.Table1.Rows.AddNew();
        }

        public void RemoveRowTable1()
        {
            // The attachment removes the selected Table1 row and returns the row to select next,
            // and that row becomes Table1SelectedRow.
            Table1SelectedRow = Bijlage.RemoveCurrentRowAndReturnNextRow(Bijlage.Table1.Rows, Table1SelectedRow);
        }

        /* TABLE 2 */
        public void AddRowTable2()
        {
            // Table 2 mirrors table 1 but uses Table2 and Table2SelectedRow, so the two tables'
            // selections stay independent.
            Table2SelectedRow = Bijlage.Table2.Rows.AddNew();
        }

        public void RemoveRowTable2()
        {
            // The helper receives Table2's rows and Table2's selection, and the row it returns
            // becomes Table2's selection.
            Table2SelectedRow = Bijlage.RemoveCurrentRowAndReturnNextRow(Bijlage.Table2.Rows, Table2SelectedRow);
        }
    }
}
