/*
 * Wraps one Bijlage328K entity for a screen whose content sits in a single table view model
 * injected at construction. Set stores the entity and forwards it to that table, and each
 * deactivation calls Commit on the stored entity when one is set.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte328KViewModel : FiscaleBijlageBaseViewModel, IAangifte328KViewModel
    {
        private Bijlage328K _bijlage;
        private IAangifte328KTable1ControlViewModel _aangifte328KTable1ControlViewModel;

        public IAangifte328KTable1ControlViewModel Aangifte328KTable1ControlViewModel
        {
            get => _aangifte328KTable1ControlViewModel;
            set
            {
                if (Equals(value, _aangifte328KTable1ControlViewModel)) return;
                _aangifte328KTable1ControlViewModel = value;
                NotifyOfPropertyChange(() => Aangifte328KTable1ControlViewModel);
            }
        }

        public Aangifte328KViewModel(IFiscaleBijlageViewModelInfoService infoService, IAangifte328KTable1ControlViewModel table1Vm) : base(infoService, BiztaxAangifteNummers.Aangifte328K)
        {
            // The value goes through the property, so the setter's equality check and notification
            // apply.
            Aangifte328KTable1ControlViewModel = table1Vm;
        }

        public Bijlage328K Bijlage
        {
            get => _bijlage;
            set
            {
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        public void Set(Bijlage328K bijlage)
        {
            // Bijlage is assigned before the table receives it, and a null bijlage still reaches
            // the table's Set.
            Bijlage = bijlage;
            Aangifte328KTable1ControlViewModel.Set(bijlage);
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            // Runs on every deactivation, whether or not close is true, and after the base
            // deactivation.
            if (Bijlage != null) Bijlage.Commit();
        }
    }
}
