/*
 * Prepares the Biztax screens for the current dossier and hands them back as view models. The
 * dossier is not passed in. The container's OnDossierChanged event keeps it up to date, so methods
 * that read _dossier need that event to have fired at least once. The injected view models are
 * single shared instances: each getter fills one again with Set and returns that same object.
 * Methods that report errors call the checker's Check first, so its flags reflect the dossier as
 * it is now.
 */
using System;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Biztax.ViewModels.CoreDialogs;
using Velrorel.Core.WPF.Windows.ViewModels;
using System.Windows.Threading;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
    public class BiztaxSchermenContentService : IBiztaxSchermenContentService
    {
        /// <summary>
        /// Not readonly because the dossier-changed handler reassigns it. It stays null until that
        /// event first fires.
        /// </summary>
        private IDossierBiztaxModule _dossier;
        private readonly IBiztaxDossierCheckerService _biztaxDossierCheckerService;
        private readonly IBiztaxAanmakenViewModel _biztaxAanmakenVm;
        private readonly IBiztaxContactPersoonViewModel _biztaxContactPersoonVm;
        private readonly IBiztaxOnvolledigeInformatieViewModel _biztaxOnvolledigDossier;
        private readonly IBiztaxInGroepAanmakenViewModel _biztaxInGroepAanmakenViewModel;
        private readonly IWindowManager _windowManager;
        private readonly IVelrorelToolWindowViewModel _toolWindowVm;
        private readonly IVoorlopigeVersieViewModel _voorlopigeVersieVm;
        private readonly ISettingsHelper _settingsHelper;

        public BiztaxSchermenContentService(ICurrentDossierContainer currentDossierContainer, IBiztaxDossierCheckerService biztaxDossierCheckerService,
            IBiztaxAanmakenViewModel biztaxAanmakenVm, IBiztaxContactPersoonViewModel biztaxContactPersoonVm, IBiztaxOnvolledigeInformatieViewModel biztaxOnvolledigDossier,
            IBiztaxInGroepAanmakenViewModel biztaxInGroepAanmakenViewModel, IWindowManager windowManager, IVelrorelToolWindowViewModel toolWindowVm,
            IVoorlopigeVersieViewModel voorlopigeVersieVm, ISettingsHelper settingsHelper)
        {
            // Only the container is null-checked, because the constructor subscribes to it
            // straight away. The other dependencies are stored as given.
            if (currentDossierContainer == null)
                throw new ArgumentNullException("currentDossierContainer");


            _biztaxAanmakenVm = biztaxAanmakenVm;
            _biztaxContactPersoonVm = biztaxContactPersoonVm;
            _biztaxOnvolledigDossier = biztaxOnvolledigDossier;
            _biztaxInGroepAanmakenViewModel = biztaxInGroepAanmakenViewModel;
            _windowManager = windowManager;
            _toolWindowVm = toolWindowVm;
            _voorlopigeVersieVm = voorlopigeVersieVm;
            _settingsHelper = settingsHelper;
            _biztaxDossierCheckerService = biztaxDossierCheckerService;

            // The handler only swaps the reference. Because the lambda captures this instance, the
            // container keeps the service reachable while the subscription lasts.
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;
        }

        /// <summary>
        /// Check runs first so the flags are fresh. The result is true if there is at least one
        /// error or at least one warning.
        /// </summary>
        public bool HasErrorsOrWarnings()
        {
            _biztaxDossierCheckerService.Check();
            return (_biztaxDossierCheckerService.HasErrors || _biztaxDossierCheckerService.HasWarnings);
        }

        public IBiztaxOnvolledigeInformatieViewModel GetBiztaxOnvolledigeInformatieViewModel()
        {
            _biztaxDossierCheckerService.Check();

            // The lambda is passed as a delegate and reads _dossier when the view model calls it,
            // not now, so it uses whatever dossier is current at that moment.
            _biztaxOnvolledigDossier.Set(_biztaxDossierCheckerService, bijlage => _dossier.GetBijlage(bijlage).GetError());

            return _biztaxOnvolledigDossier;
        }

        public IBiztaxAanmakenViewModel GetBiztaxAanmakenScreen()
        {
            _biztaxAanmakenVm.Set(_dossier.BiztaxDocumenten, _dossier.GetSuggestedFileName());
            return _biztaxAanmakenVm;
        }

        public IScreen GetBiztaxAanmakenInGroepScreen()
        {
            // In preliminary-version mode, a message screen is returned instead of the
            // group-creation screen.
            if (_settingsHelper.IsVoorlopigeVersieVenb())
            {
                _voorlopigeVersieVm.Set($"{Velrorel.Core.Translations.Messages.T_Voorlopige_versie}", Velrorel.Core.Translations.Messages.NietInVoorlopigeVersie);
                return _voorlopigeVersieVm;
            }

            // Returned without calling Set, unlike the other screens.
            return _biztaxInGroepAanmakenViewModel;
        }

        public IBiztaxContactPersoonViewModel GetBiztaxDocumentInlichtingenScreen()
        {
            _biztaxContactPersoonVm.Set(_dossier);
            return _biztaxContactPersoonVm;
        }
    }
}
