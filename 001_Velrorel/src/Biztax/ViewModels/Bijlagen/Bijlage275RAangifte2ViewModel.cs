/*
 * Screen view model for a 275R attachment that combines eleven rubric view models with an editable
 * Table1. Set assigns the attachment, forwards it to the injected table-1 control view model, and
 * then creates or refreshes each rubric through the creater service. AddRowTable1 and
 * RemoveRowTable1 work on Bijlage.Table1 and keep Table1SelectedRow on the affected row, so Set
 * must have run first.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Bijlage275RAangifte2ViewModel : Screen, IBijlage275RAangifte2ViewModel
    {
        /// <summary>
        /// Rubric view models for rubrics 1001 through 1011 stay null until Set. As
        /// auto-properties, they raise no change notification when Set replaces them.
        /// </summary>
        public IRubriekViewModel Rubriek1001 { get; private set; }
        public IRubriekViewModel Rubriek1002 { get; private set; }
        public IRubriekViewModel Rubriek1003 { get; private set; }
        public IRubriekViewModel Rubriek1004 { get; private set; }
        public IRubriekViewModel Rubriek1005 { get; private set; }
        public IRubriekViewModel Rubriek1006 { get; private set; }
        public IRubriekViewModel Rubriek1007 { get; private set; }
        public IRubriekViewModel Rubriek1008 { get; private set; }
        public IRubriekViewModel Rubriek1009 { get; private set; }
        public IRubriekViewModel Rubriek1010 { get; private set; }
        public IRubriekViewModel Rubriek1011 { get; private set; }

        /// <summary>
        /// Shared by every Set call, so repeated calls pass existing view models back for update.
        /// </summary>
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;

        private Bijlage275RDataTable1RowEntry _table1SelectedRow;
        private IAangifte275RTable1ControlViewModel _aangifte275RTable1ControlViewModel; 
        private Bijlage275R _bijlage;

        public Bijlage275RDataTable1RowEntry Table1SelectedRow
        {
            get { return _table1SelectedRow; }
            set
            {
                // Re-selecting the current row is ignored, which avoids a redundant notification.
                if (Equals(value, _table1SelectedRow)) return;
                _table1SelectedRow = value;
                NotifyOfPropertyChange(() => Table1SelectedRow);
            }
        }

         public Bijlage275R Bijlage
        {
            get { return _bijlage; }
            set
            {
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        public IAangifte275RTable1ControlViewModel Aangifte275RTable1ControlViewModel
        {
            get { return _aangifte275RTable1ControlViewModel; }
            // The private setter means the table control view model is fixed by the constructor
            // and cannot be swapped by the view.
            private set
            {
                if (Equals(value, _aangifte275RTable1ControlViewModel)) return;
                _aangifte275RTable1ControlViewModel = value;
                NotifyOfPropertyChange(() => Aangifte275RTable1ControlViewModel);
            }
        }

        public Bijlage275RAangifte2ViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IAangifte275RTable1ControlViewModel table1Vm) 
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
            Aangifte275RTable1ControlViewModel = table1Vm;
        }

        public void AddRowTable1()
        {
            // The new row from AddNew becomes the selection.
            Table1SelectedRow = Bijlage.Table1.Rows.AddNew();
        }
        public void RemoveRowTable1()
        {
            // The row the helper returns in place of the removed one becomes the selection.
            Table1SelectedRow = Bijlage.RemoveCurrentRowAndReturnNextRow<Bijlage275RDataTable1RowEntry>(
                Bijlage.Table1.Rows, Table1SelectedRow);
        }

        public void Set(Bijlage275R bijlage)
        {
            // Bijlage is assigned first so the Table1 row commands already see this attachment.
            Bijlage = bijlage;
            Aangifte275RTable1ControlViewModel.Set(bijlage);
            // Each rubric view model is passed to CreateOrUpdate with the attachment's rubric of
            // the same name and replaced by the result; on the first call the current value is
            // null.
            Rubriek1001 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1001, bijlage.Rubriek1001);
            Rubriek1002 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1002, bijlage.Rubriek1002);
            Rubriek1003 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1003, bijlage.Rubriek1003);
            Rubriek1004 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1004, bijlage.Rubriek1004);
            Rubriek1005 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1005, bijlage.Rubriek1005);
            Rubriek1006 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1006, bijlage.Rubriek1006);
            Rubriek1007 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1007, bijlage.Rubriek1007);
            Rubriek1008 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1008, bijlage.Rubriek1008);
            Rubriek1009 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1009, bijlage.Rubriek1009);
            Rubriek1010 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1010, bijlage.Rubriek1010);
            Rubriek1011 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1011, bijlage.Rubriek1011);
        }
    }
}
