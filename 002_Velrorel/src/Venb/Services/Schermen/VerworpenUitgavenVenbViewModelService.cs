/*
 * Opens the rejected-expenses screen for a section of the current dossier in a resizable 1024 by
 * 768 modal tool window. It chooses the plain screen or the accounting-linked screen depending on
 * whether the dossier's accounting link is active. Both screens are built by the view model
 * factory. Changes are written back only when the dialog returns true: the plain path updates the
 * main return (HoofdAangifte) from the expenses, and the linked path goes through the
 * accounting-link service.
 */
using System.Windows;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Core.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Core.WPF.Windows.ViewModels;
using Caliburn.Micro;
using Velrorel.Biztax.Domain;
using System.Collections.Generic;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.Venb.Services.Schermen
{
    public class VerworpenUitgavenVenbViewModelService : IVerworpenUitgavenVenbViewModelService
    {
        private readonly IAangifteWithKoppelingMetBoekhoudingService _aangifteWithKoppelingMetBoekhoudingService;
        private readonly IVerworpenUitgavenToAangifteService _verworpenUitgavenToAangifteService;
        private readonly IVerworpenUitgavenVenbViewModelFactory _viewModelFactory;

        /// <summary>
        /// Set only by the dossier-changed event, so it stays null until the container reports a
        /// first dossier; the Show methods need that to have happened.
        /// </summary>
        private IDossierVenb _dossier;
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindow;
        private readonly IWindowManager _windowManager;

        public VerworpenUitgavenVenbViewModelService(
            ICurrentDossierContainer currentDossierContainer,
            IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService,
            IVerworpenUitgavenToAangifteService verworpenUitgavenToAangifteService,
            IVerworpenUitgavenVenbViewModelFactory viewModelFactory, IVelrorelToolWindowViewModel velrorelToolWindow, 
            IWindowManager windowManager)
        {
            _aangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
            _verworpenUitgavenToAangifteService = verworpenUitgavenToAangifteService;
            _viewModelFactory = viewModelFactory;
            _velrorelToolWindow = velrorelToolWindow;
            _windowManager = windowManager;

            // The dossier is tracked from this event instead of being read per call. An instance
            // created after a dossier was already set would not see that dossier until the next
            // change, and a dossier that is not an IDossierVenb makes the cast throw.
            currentDossierContainer.OnDossierChanged +=
                (sender, args) => _dossier = (IDossierVenb)args.NewDossier;
        }

        public void ShowVerworpenUitgavenOfVerworpenUitgavenViaKoppelingMetBoekhoudingScherm(int rubriekId)
        {
            // The choice is made on each call. For example, a dossier whose link is activated
            // between two calls gets the linked screen on the second call.
            if (_dossier.KoppelingMetBoekhouding.IsActive)
            {
                ShowVerworpenUitgavenViaKoppelingMetBoekhoudingScreen(rubriekId);
            }
            else
            {
                ShowVerworpenUitgavenScreen(rubriekId);
            }
        }

        private bool? ShowViewModel(IToolWindowContentScreen screen)
        {
            // The title is always the same chapter text, whichever of the two screens is shown.
            _velrorelToolWindow.Set(Aangifte2751ATxt_g.Chapter2, screen);
            var options = new Dictionary<string, object>()
            {
                { "ResizeMode", ResizeMode.CanResize },
                { "ShowMaxRestoreButton", true },
                { "Width", 1024 },
                { "Height", 768 }
            };

            return _windowManager.ShowDialog(_velrorelToolWindow, null, options);
        }

        public void ShowVerworpenUitgavenScreen(int rubriekId)
        {
            IVerworpenUitgavenViewModel viewModel = _viewModelFactory.CreateVerworpenUitgavenScherm(_dossier.VerworpenUitgaven, rubriekId);
            var result = ShowViewModel(viewModel);

            // Only a true result writes back; false or null discards the edits made in the view
            // model.
            if (result.HasValue && result.Value)
            {
                // Replaces the dossier's expenses with the view model's object, then recomputes
                // the main return from them.
                _dossier.VerworpenUitgaven = viewModel.VerworpenUitgaven;
                _verworpenUitgavenToAangifteService.UpdateAangifteFromVerworpenUitgaven(_dossier.HoofdAangifte, _dossier.VerworpenUitgaven, false);
            }
        }

        public void ShowVerworpenUitgavenViaKoppelingMetBoekhoudingScreen(int rubriekId)
        {
            IVerworpenUitgavenBoekhoudingViewModel viewModel = _viewModelFactory.CreateVerworpenUitgavenViaKoppelingMetBoekhoudingScherm(_dossier, rubriekId);
            var result = ShowViewModel(viewModel);

            if (result.HasValue && result.Value)
            {
                IVerworpenUitgavenWithKoppelingMetBoekhoudingService serv =
                    _aangifteWithKoppelingMetBoekhoudingService.VerworpenUitgavenWithKoppelingMetBoekhoudingService;
                // The edited linked data is copied back into the service first, because the return
                // update below reads from that service.
                serv.CopyFromKoppelingen(viewModel.VerworpenUitgaven);

                // Recomputes the return from the link data while the link is active, so the
                // dossier's own expenses are not assigned on this path.
                _aangifteWithKoppelingMetBoekhoudingService.UpdateAangifteWhileKoppelingIsActive();
            }
        }
    }
}
