/*
 * Edits a 276P attachment in two tabs, each backed by a table control view model, and exposes add
 * and remove commands for the rows of the attachment's two tables. Each table keeps its own
 * selected row. The add command points that row at the newly added row, and the remove command
 * replaces it with the row the attachment returns. The row commands dereference Bijlage directly,
 * so Set must run before them. Deactivation commits the attachment.
 */
using Caliburn.Micro;
using JetBrains.Annotations;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
	public class Aangifte276PViewModel : FiscaleBijlageBaseViewModel, IAangifte276PViewModel
	{
		private Bijlage276P _bijlage;
		/// <summary>
		/// Currently selected row of Table1. RemoveRowTable1 passes it to the attachment to say
		/// which row to drop.
		/// </summary>
		private Bijlage276PDataTable1RowEntry _table1SelectedRow;
		private Bijlage276PDataTable2RowEntry _table2SelectedRow;
		private readonly IAangifte276PTable1ControlViewModel _aangifte276PTable1ControlViewModel;
		private readonly IAangifte276PTable2ControlViewModel _aangifte276PTable2ControlViewModel;
		private IScreen _activeItem;

		/// <summary>
		/// Marked UsedImplicitly so code analysis does not report it as unused although nothing
		/// shown here reads it.
		/// </summary>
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

		public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }
        
        public Aangifte276PViewModel(IFiscaleBijlageViewModelInfoService infoService
			, IAangifte276PTable1ControlViewModel table1Vm
			, IAangifte276PTable2ControlViewModel table2Vm
			, IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
			: base(infoService,BiztaxAangifteNummers.Aangifte276P)
		{
		    _aangifte276PTable1ControlViewModel = table1Vm;
		    _aangifte276PTable2ControlViewModel = table2Vm;

            // Index 0 is the table 1 section and index 1 is the table 2 section, matching the
            // order of the array.
            NavigationScreen = navigationFactory.Create(new[]
			{
				new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.ExemptionCapitalGainsRiverVesselsCommercialTradeFormShort, table1Vm),
				new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276PTxt_g.ReinvestmentsEcologicalRiverVesselCommercialTradeSection, table2Vm)
			}, "");
			// Selects the table 1 tab at construction.
			NavigationScreen.NavigationItems[0].Select();
		}

        [UsedImplicitly]
	    public Bijlage276P Bijlage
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
        
        public Bijlage276PDataTable1RowEntry Table1SelectedRow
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

        public Bijlage276PDataTable2RowEntry Table2SelectedRow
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
        
        public void Set(Bijlage276P bijlage)
        {
            // This view model and both table controls share the one attachment, so rows added or
            // removed here are the rows the table controls work on.
            Bijlage = bijlage;

            _aangifte276PTable1ControlViewModel.Set(bijlage);
            _aangifte276PTable2ControlViewModel.Set(bijlage);
        }
        
        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);

            if (Bijlage != null)
                Bijlage.Commit();
        }

        /* TABLE 1 */
        public void AddRowTable1()
        {
            // AddNew appends a row to Table1 and returns it. Assigning the result makes the new
            // row the selection and raises the change notification for the view.
            Table1SelectedRow = Bijlage.Table1.Rows.AddNew();
        }

        public void RemoveRowTable1()
        {
            // The selected row goes to the attachment's helper, and the row it returns becomes the
            // new selection. What comes back after removing the last row, or when nothing was
            // selected, is decided by RemoveCurrentRowAndReturnNextRow.
            Table1SelectedRow = Bijlage.RemoveCurrentRowAndReturnNextRow(Bijlage.Table1.Rows, Table1SelectedRow);
        }

        /* TABLE 2 */
        public void AddRowTable2()
        {
            // Same pattern as table 1, but on Table2 with its own selection, so the two tables
            // never change each other's selected row.
            Table2SelectedRow = Bijlage.Table2.Rows.AddNew();
        }

        public void RemoveRowTable2()
        {
            // Uses the same shared helper as table 1, this time given Table2's rows and Table2's
            // selection.
            Table2SelectedRow = Bijlage.RemoveCurrentRowAndReturnNextRow(Bijlage.Table2.Rows, Table2SelectedRow);
        }
    }
}
