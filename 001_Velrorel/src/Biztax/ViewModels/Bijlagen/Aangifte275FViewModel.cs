/*
 * Wraps one 275F tax attachment for display. Set stores the attachment and hands it to the
 * injected table view model, and deactivating the screen commits the stored attachment. Bijlage
 * stays null until Set runs, so deactivating before any Set commits nothing.
 */
using System.Linq.Expressions;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275FViewModel : FiscaleBijlageBaseViewModel, IAangifte275FViewModel
    {
        private IAangifte275FTable1ControlViewModel _table1ViewModel;



        /// <summary>
        /// Unlike Table1ViewModel, assigning this property raises no change notification.
        /// </summary>
        public Bijlage275F Bijlage { get; set; }

        public IAangifte275FTable1ControlViewModel Table1ViewModel
        {
            get { return _table1ViewModel; }
            private set
            {
                // An equal value returns early, so assigning the same table view model again
                // raises no PropertyChanged.
                if (Equals(value, _table1ViewModel)) return;
                _table1ViewModel = value;
                NotifyOfPropertyChange(() => Table1ViewModel);
            }
        }

        public Aangifte275FViewModel(IFiscaleBijlageViewModelInfoService infoService, IAangifte275FTable1ControlViewModel table1Vm) : base(infoService, BiztaxAangifteNummers.Aangifte275F)
        {
            Table1ViewModel = table1Vm;
        }

        public void Set(Bijlage275F bijlage)
        {
            Bijlage = bijlage;
            Table1ViewModel.Set(bijlage);
        }

        protected override void OnDeactivate(bool close)
        {
            // Base deactivation runs first and the commit follows. A null Bijlage, as when Set was
            // never called, skips the commit.
            base.OnDeactivate(close);
            if(Bijlage != null)
                Bijlage.Commit();
        }
    }
}
