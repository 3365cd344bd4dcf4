/*
 * Screen view model for a 328L attachment, identified to its base class by the 328L declaration
 * number. Set stores the attachment and hands it to the injected table-1 control view model.
 * AddRowTable1 and RemoveRowTable1 then edit Table1 through Bijlage and move the selection, so Set
 * must run first or they dereference a null Bijlage. When the screen deactivates, pending changes
 * on the attachment are committed.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte328LViewModel : FiscaleBijlageBaseViewModel, IAangifte328LViewModel
    {
        private Bijlage328L _bijlage;
        private Bijlage328LDataTable1RowEntry _table1SelectedRow;
        private IAangifte328LTable1ControlViewModel _aangifte328LTable1ControlViewModel;

        public Bijlage328LDataTable1RowEntry Table1SelectedRow
        {
            get { return _table1SelectedRow; }
            set
            {
                // The equality check skips the change notification when the same row is selected
                // again.
                if (Equals(value, _table1SelectedRow)) return;
                _table1SelectedRow = value;
                NotifyOfPropertyChange(() => Table1SelectedRow);
            }
        }

        public IAangifte328LTable1ControlViewModel Aangifte328LTable1ControlViewModel
        {
            get { return _aangifte328LTable1ControlViewModel; }
            set
            {
                if (Equals(value, _aangifte328LTable1ControlViewModel)) return;
                _aangifte328LTable1ControlViewModel = value;
                NotifyOfPropertyChange(() => Aangifte328LTable1ControlViewModel);
            }
        }

        public Aangifte328LViewModel(IFiscaleBijlageViewModelInfoService infoService, IAangifte328LTable1ControlViewModel table1Vm)
            : base(infoService, BiztaxAangifteNummers.Aangifte328L)
        {
            Aangifte328LTable1ControlViewModel = table1Vm;
        }



        public Bijlage328L Bijlage
        {
            get { return _bijlage; }
            set
            {
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            // There is nothing to commit when Set was never called; base deactivation has already
            // run at this point.
            if (Bijlage == null) return;
            Bijlage.Commit();
        }

        public void Set(Bijlage328L bijlage)
        {
            Bijlage = bijlage;
            Aangifte328LTable1ControlViewModel.Set(bijlage);
        }

        public void AddRowTable1()
        {
            // The freshly added row becomes the selection, so the grid lands on it.
            Table1SelectedRow = Bijlage.Table1.Rows.AddNew();
        }

        public void RemoveRowTable1()
        {
            // Whatever row the helper hands back replaces the removed one as the selection.
            Table1SelectedRow = Bijlage.RemoveCurrentRowAndReturnNextRow<Bijlage328LDataTable1RowEntry>(
                Bijlage.Table1.Rows, Table1SelectedRow);
        }
    }
}
