/*
 * Opens the Biztax dialogs for creating a Biztax file, editing the contact person of the Biztax
 * document and creating in group. Each screen comes from the content service and is shown modally
 * inside one tool window view model, and Show replaces that view model's title and content before
 * every dialog. The creation flow may first pass through an incomplete-information screen.
 * Confirming the contact-person dialog writes the edited person copy back to the dossier tracked
 * from the change event.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
    public class BiztaxSchermenService : IBiztaxSchermenService
    {
        private readonly IWindowManager _windowManager;
        private readonly IBiztaxSchermenContentService _biztaxSchermenContentService;
        private readonly IVelrorelToolWindowViewModel _toolWindowVm;
        /// <summary>
        /// Null until the container raises its first dossier-changed event; only
        /// ShowInlichtingenOmtrentBiztaxDocument writes through it.
        /// </summary>
        private IDossierBiztaxModule _dossier;

        public BiztaxSchermenService(ICurrentDossierContainer currentDossierContainer, IBiztaxSchermenContentService biztaxSchermenContentService, IWindowManager windowManager, IVelrorelToolWindowViewModel toolWindowVm)
        {
            if (windowManager == null) throw new ArgumentNullException("windowManager");
            if (toolWindowVm == null) throw new ArgumentNullException("toolWindowVm");

            _biztaxSchermenContentService = biztaxSchermenContentService;
            _toolWindowVm = toolWindowVm;
            _windowManager = windowManager;

            // The dossier is tracked through the change event, so a dossier opened or switched
            // later is the one the contact person is written to.
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        /// <summary>
        /// Loads the title and content into the tool window, then shows it modally and returns the
        /// dialog result the window manager reports. Settings, if given, go to the window manager
        /// unchanged, so callers that pass none get its defaults.
        /// </summary>
        private bool? Show(string title, IToolWindowContentScreen viewModel, IDictionary<string, object> settings = null)
        {
            if (viewModel == null) throw new ArgumentNullException("viewModel");

            _toolWindowVm.Set(title, viewModel);
            return _windowManager.ShowDialog(_toolWindowVm, null, settings);
        }

        public void ShowBiztaxAanmaken()
        {
            // When there are errors or warnings, the incomplete-information screen comes first,
            // and the creation screen opens only if that dialog returns true; false or null ends
            // the flow without it.
            if (_biztaxSchermenContentService.HasErrorsOrWarnings())
            {
                IBiztaxOnvolledigeInformatieViewModel informatieViewModel = _biztaxSchermenContentService.GetBiztaxOnvolledigeInformatieViewModel();
                bool? onvolledigInformatieResult = Show(BiztaxOnvolledigeInformatieTranslation.BiztaxBestandAanmaken, informatieViewModel);

                if (onvolledigInformatieResult != null && (bool) onvolledigInformatieResult)
                {
                    IBiztaxAanmakenViewModel vm = _biztaxSchermenContentService.GetBiztaxAanmakenScreen();
                    Show(BiztaxAanmakenTranslations.Titel, vm);
                }
            }
            else
            {
                IBiztaxAanmakenViewModel vm = _biztaxSchermenContentService.GetBiztaxAanmakenScreen();
                Show(BiztaxAanmakenTranslations.Titel, vm);
            }
        }

        public void ShowInlichtingenOmtrentBiztaxDocument()
        {
            IBiztaxContactPersoonViewModel viewModel = _biztaxSchermenContentService.GetBiztaxDocumentInlichtingenScreen();
            // Height 650 is passed as a window setting for this dialog only; Show adds no other
            // settings.
            bool? result = Show(BiztaxContactPersoonTranslation.Titel, viewModel, new Dictionary<string, object> {{"Height", 650}});
            // Only a true result writes PersoonCopy to the dossier; any other result leaves the
            // dossier's BiztaxPersoon as it was. This step needs a dossier already set by a change
            // event.
            if (result != null && (bool) result)
            {
                _dossier.BiztaxPersoon = viewModel.PersoonCopy;
            }
        }


        public void ShowBiztaxOnvolledigDossier()
        {
            
        }

        public void ShowBiztaxInGroepAanmaken()
        {
            // The content service gives the group screen, or the preliminary-version notice in its
            // place; both are tool window content.
            var vm = (IToolWindowContentScreen) _biztaxSchermenContentService.GetBiztaxAanmakenInGroepScreen();
            Show(BiztaxInGroepTranslation.Titel, vm);
        }
    }
}
