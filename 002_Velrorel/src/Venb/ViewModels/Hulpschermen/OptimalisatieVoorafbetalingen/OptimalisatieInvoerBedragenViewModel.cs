/*
 * Holds the editable input controls for the four prepayment rubrieken. Set turns each given
 * rubriek into a control view model through the injected factory service. Each property raises a
 * change notification only when the new view model differs from the old one, so the bound view
 * swaps a control only on a real change.
 */
using Caliburn.Micro;
using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public class OptimalisatieInvoerBedragenViewModel : Screen
    {
        /// <summary>
        /// Factory that builds an input-control view model from a rubriek; the constructor supplies
        /// it and every Set call uses it.
        /// </summary>
        private readonly IVelrorelInputControlFromRubriekService _inputControlFromRubriekService;

        private IRubriekViewModel _va1ViewModel;
        private IRubriekViewModel _va2ViewModel;
        private IRubriekViewModel _va3ViewModel;
        private IRubriekViewModel _va4ViewModel;

        public IRubriekViewModel Va1ViewModel
        {
            get { return _va1ViewModel; }
            // The setter is private, so only Set can replace the control.
            private set
            {
                if (Equals(value, _va1ViewModel)) return;
                _va1ViewModel = value;
                NotifyOfPropertyChange(() => Va1ViewModel);
            }
        }

        public IRubriekViewModel Va2ViewModel
        {
            get { return _va2ViewModel; }
            private set
            {
                if (Equals(value, _va2ViewModel)) return;
                _va2ViewModel = value;
                NotifyOfPropertyChange(() => Va2ViewModel);
            }
        }

        public IRubriekViewModel Va3ViewModel
        {
            get { return _va3ViewModel; }
            private set
            {
                if (Equals(value, _va3ViewModel)) return;
                _va3ViewModel = value;
                NotifyOfPropertyChange(() => Va3ViewModel);
            }
        }

        public IRubriekViewModel Va4ViewModel
        {
            get { return _va4ViewModel; }
            private set
            {
                if (Equals(value, _va4ViewModel)) return;
                _va4ViewModel = value;
                NotifyOfPropertyChange(() => Va4ViewModel);
            }
        }

        public OptimalisatieInvoerBedragenViewModel(IVelrorelInputControlFromRubriekService inputControlFromRubriekService)
        {
            _inputControlFromRubriekService = inputControlFromRubriekService;
        }

        /// <summary>
        /// Creates new controls on every call, so calling Set again replaces all four controls even
        /// for the same rubrieken, unless the factory returns equal instances.
        /// </summary>
        public void Set(IRubriek@va1, IRubriek@va2, IRubriek@va3, IRubriek@va4)
        {
            Va1ViewModel = _inputControlFromRubriekService.Create(@va1);
            Va2ViewModel = _inputControlFromRubriekService.Create(@va2);
            Va3ViewModel = _inputControlFromRubriekService.Create(@va3);
            Va4ViewModel = _inputControlFromRubriekService.Create(@va4);
        }
    }
}
