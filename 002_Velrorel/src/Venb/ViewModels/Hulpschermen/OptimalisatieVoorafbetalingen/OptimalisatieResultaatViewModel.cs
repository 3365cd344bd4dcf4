/*
 * Holds display controls for the outcome of a prepayment optimisation: the four prepayment
 * rubrieken, the surcharge and the tax, plus a list of advice messages. Set builds one control per
 * rubriek through the injected factory. The caller assigns the feedback list and its flag
 * separately. Each property notifies the view only when its value actually changes.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public class OptimalisatieResultaatViewModel : Screen
    {
        /// <summary>
        /// Factory for rubriek controls, given by the constructor; Set calls it, so it must not be
        /// null when Set runs.
        /// </summary>
        private readonly IVelrorelInputControlFromRubriekService _inputControlFromRubriekService;

        private IRubriekViewModel _va1ViewModel;
        private IRubriekViewModel _va2ViewModel;
        private IRubriekViewModel _va3ViewModel;
        private IRubriekViewModel _va4ViewModel;
        private IRubriekViewModel _vermeerderingViewModel;
        private IRubriekViewModel _belastingViewModel;
        private bool _hasBerekeningFeedback;
        private IList<string> _berekeningFeedback;

        /// <summary>
        /// Not derived from the list; the caller must set it after assigning BerekeningFeedback,
        /// otherwise the two can disagree.
        /// </summary>
        public bool HasBerekeningFeedback
        {
            get { return _hasBerekeningFeedback; }
            set
            {
                if (value == _hasBerekeningFeedback) return;
                _hasBerekeningFeedback = value;
                NotifyOfPropertyChange(() => HasBerekeningFeedback);
            }
        }

        /// <summary>
        /// Compared by reference: assigning a new list always notifies, even with the same
        /// messages, while adding to the current list raises no notification from this property.
        /// </summary>
        public IList<string> BerekeningFeedback
        {
            get { return _berekeningFeedback; }
            set
            {
                if (value == _berekeningFeedback) return;
                _berekeningFeedback = value;
                NotifyOfPropertyChange(() => BerekeningFeedback);
            }
        }

        /// <summary>
        /// Unlike on the input screen, these setters are public, so the host can replace a control
        /// directly without going through Set.
        /// </summary>
        public IRubriekViewModel Va1ViewModel
        {
            get { return _va1ViewModel; }
            set
            {
                if (Equals(value, _va1ViewModel)) return;
                _va1ViewModel = value;
                NotifyOfPropertyChange(() => Va1ViewModel);
            }
        }

        public IRubriekViewModel Va2ViewModel
        {
            get { return _va2ViewModel; }
            set
            {
                if (Equals(value, _va2ViewModel)) return;
                _va2ViewModel = value;
                NotifyOfPropertyChange(() => Va2ViewModel);
            }
        }

        public IRubriekViewModel Va3ViewModel
        {
            get { return _va3ViewModel; }
            set
            {
                if (Equals(value, _va3ViewModel)) return;
                _va3ViewModel = value;
                NotifyOfPropertyChange(() => Va3ViewModel);
            }
        }

        public IRubriekViewModel Va4ViewModel
        {
            get { return _va4ViewModel; }
            set
            {
                if (Equals(value, _va4ViewModel)) return;
                _va4ViewModel = value;
                NotifyOfPropertyChange(() => Va4ViewModel);
            }
        }

        public IRubriekViewModel VermeerderingViewModel
        {
            get { return _vermeerderingViewModel; }
            set
            {
                if (Equals(value, _vermeerderingViewModel)) return;
                _vermeerderingViewModel = value;
                NotifyOfPropertyChange(() => VermeerderingViewModel);
            }
        }

        public IRubriekViewModel BelastingViewModel
        {
            get { return _belastingViewModel; }
            set
            {
                if (Equals(value, _belastingViewModel)) return;
                _belastingViewModel = value;
                NotifyOfPropertyChange(() => BelastingViewModel);
            }
        }

        public OptimalisatieResultaatViewModel(IVelrorelInputControlFromRubriekService inputControlFromRubriekService)
        {
            _inputControlFromRubriekService = inputControlFromRubriekService;
        }

        /// <summary>
        /// Builds controls in a fixed order: the four prepayments, then the surcharge, then the
        /// tax. Each call creates new controls and replaces the previous six; the @ prefixes change
        /// nothing, since these names are not keywords.
        /// </summary>
        public void Set(IRubriek va1, IRubriek va2, IRubriek va3, IRubriek va4, IRubriek vermeerdering, IRubriek belasting)
        {
            Va1ViewModel = _inputControlFromRubriekService.Create(@va1);
            Va2ViewModel = _inputControlFromRubriekService.Create(@va2);
            Va3ViewModel = _inputControlFromRubriekService.Create(@va3);
            Va4ViewModel = _inputControlFromRubriekService.Create(@va4);
            VermeerderingViewModel = _inputControlFromRubriekService.Create(@vermeerdering);
            BelastingViewModel = _inputControlFromRubriekService.Create(@belasting);
        }
    }
}
