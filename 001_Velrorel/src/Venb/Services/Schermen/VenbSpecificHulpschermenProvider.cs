/*
 * Hands out the VenB helper-screen view models, each set up for the dossier that is current when
 * the screen is requested. The current dossier is tracked through the container's OnDossierChanged
 * event, so until that event fires the stored dossier is null. The bookkeeping link screen writes
 * its active flag back to the dossier, and UpdateKoppelingBoekhouding switches the link on and
 * then has the declaration updated.
 */
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.ViewModels.Hulpschermen;

namespace Velrorel.Venb.Services.Schermen
{
    public class VenbSpecificHulpschermenProvider : IVenbSpecificHulpschermenProvider
    {
        private readonly IVenbDirectViewModel _venbDirectViewModel;
        private readonly IKoppelingMetBoekhoudingViewModel _koppelingMetBoekhoudingViewModel;
        private readonly IAangifteWithKoppelingMetBoekhoudingService _aangifteWithKoppelingMetBoekhoudingService;
        private readonly IOptimalisatieVoorafbetalingenViewModel _optimalisatieVoorafbetalingVm;
        private readonly IMessageBoxDialogs _msgBoxDialogs;
        /// <summary>
        /// Replaced on each dossier change; screen getters and event handlers read this field when
        /// they run.
        /// </summary>
        private IDossierVenb _dossier;

        public VenbSpecificHulpschermenProvider(IVenbDirectViewModel venbDirectViewModel,
            IKoppelingMetBoekhoudingViewModel koppelingMetBoekhoudingViewModel,
            IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService,
            IOptimalisatieVoorafbetalingenViewModel optimalisatieVoorafbetalingVm,
            ICurrentDossierContainer currentDossierContainer,
            IMessageBoxDialogs msgBoxDialogs)
        {
            _venbDirectViewModel = venbDirectViewModel;
            _koppelingMetBoekhoudingViewModel = koppelingMetBoekhoudingViewModel;
            _aangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
            _optimalisatieVoorafbetalingVm = optimalisatieVoorafbetalingVm;
            _msgBoxDialogs = msgBoxDialogs;
            // The new dossier is cast to IDossierVenb, so a dossier of any other type makes the
            // cast throw InvalidCastException inside the event.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierVenb)args.NewDossier);
        }

        public void Handle(IDossierVenb dossier)
        {
            _dossier = dossier;
        }

        public IToolWindowContentScreen GetOptimalisatieVoorafbetalingenScreen()
        {
            // The main declaration and the calculation protocol are passed each time the screen is
            // requested, so the view model reflects the current dossier.
            _optimalisatieVoorafbetalingVm.Set(_dossier.HoofdAangifte, _dossier.GetBerekeningsprotocol());
            return _optimalisatieVoorafbetalingVm;
        }

        public IToolWindowContentScreen GetVenbDirectScreen()
        {
            return _venbDirectViewModel;
        }

        public IToolWindowContentScreen GetKoppelingBoekhoudingScreen() 
        {
            _koppelingMetBoekhoudingViewModel.Set(_dossier.KoppelingMetBoekhouding,
                new GrootboekRekeningFromFileLoaderFactory(_msgBoxDialogs));

            // Each call adds another handler to the same view model. The handler reads _dossier
            // when the event fires, so it updates the current dossier rather than the one active
            // when the handler was added.
            _koppelingMetBoekhoudingViewModel.PropertyChanged += (sender, args) =>
            {
                switch (args.PropertyName)
                {
                    case "IsKoppelingActive":
                         _dossier.KoppelingMetBoekhouding.IsActive = _koppelingMetBoekhoudingViewModel.IsKoppelingActive;
                         break;
                }
            };

            return _koppelingMetBoekhoudingViewModel;
        }

        public void UpdateKoppelingBoekhouding()
        {
            var service = _aangifteWithKoppelingMetBoekhoudingService;
            // The link is marked active before the service calls, and "after enable" runs before
            // "while active".
            _dossier.KoppelingMetBoekhouding.IsActive = true;
            service.UpdateAangifteAfterEnable();
            service.UpdateAangifteWhileKoppelingIsActive();
        }
    }
}
