/*
 * Gives the founding-information fields of the current dossier's main return as input controls.
 * The constructor subscribes to dossier changes; each change rebuilds the three controls for
 * rubrieken 498, 499 and the boolean rubriek 497 through the input control service. Until the
 * first dossier change arrives, or Handle is called directly, all three properties are null. Their
 * private setters raise a change notification only when the new control differs from the old one
 * by Equals, so the view rebinds to the freshly built controls.
 */
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public class InlichtingenOprichtingViewModel : Screen, IInlichtingenOprichtingViewModel
    {
        private readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;
        private IRubriekViewModel _oprichtingsDatumVm;
        private IRubriekViewModel _einddatumEersteBoekjaarVm;
        private IRubriekViewModel _isStartendeKmoVm;



        public IRubriekViewModel OprichtingsDatumVm
        {
            get { return _oprichtingsDatumVm; }
            private set
            {
                if (Equals(value, _oprichtingsDatumVm)) return;
                _oprichtingsDatumVm = value;
                NotifyOfPropertyChange(() => OprichtingsDatumVm);
            }
        }

        public IRubriekViewModel EinddatumEersteBoekjaarVm
        {
            get { return _einddatumEersteBoekjaarVm; }
            private set
            {
                if (Equals(value, _einddatumEersteBoekjaarVm)) return;
                _einddatumEersteBoekjaarVm = value;
                NotifyOfPropertyChange(() => EinddatumEersteBoekjaarVm);
            }
        }

        public IRubriekViewModel IsStartendeKmoVm
        {
            get { return _isStartendeKmoVm; }
            private set
            {
                if (Equals(value, _isStartendeKmoVm)) return;
                _isStartendeKmoVm = value;
                NotifyOfPropertyChange(() => IsStartendeKmoVm);
            }
        }

        public InlichtingenOprichtingViewModel(IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService, ICurrentDossierContainer currentDossierContainer)
        {
            _velrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;

            // The handler holds a reference to this view model, so it stays reachable as long as
            // the container keeps its event subscribers.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle(args.NewDossier);
        }

        /// <summary>
        /// Builds new controls on every call rather than rebinding the old ones. Rubriek 497 is
        /// read with the bool overload; the other two use the untyped lookup.
        /// </summary>
        public void Handle(IDossierBiztaxModule dossier)
        {
            var aangifte = dossier.HoofdAangifte;

            OprichtingsDatumVm = _velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(498));
            EinddatumEersteBoekjaarVm = _velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(499));
            IsStartendeKmoVm = _velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek<bool>(497));
        }
    }
}
