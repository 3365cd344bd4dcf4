using System;
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Schermen.Implementation;
using Velrorel.Biztax.ViewModels.CoreDialogs;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// Screen behind "Biztax-bestand aanmaken". Each time it is shown the dossier is checked: with
    /// errors or warnings the list of incomplete information comes first, and the user can still
    /// go on to the creation screen from there; without them the creation screen is shown at once.
    /// A preliminary version of the program cannot create Biztax files and says so.
    /// </summary>
    public class BiztaxInfoOnvolledigOfAanmakenViewModel : Screen
    {
        private readonly IBiztaxSchermenContentService _biztaxSchermenContentService;
        private readonly IVoorlopigeVersieViewModel _voorlopigeVersieVm;
        private readonly ISettingsHelper _settingsHelper;
        private IBiztaxOnvolledigeInformatieViewModel _onvolledigeInformatieVm;
        private IScreen _activeItem;

        public IScreen ActiveItem
        {
            get { return _activeItem; }
            private set
            {
                if (Equals(value, _activeItem)) return;
                if (_activeItem != null) _activeItem.Deactivate(false);
                _activeItem = value;
                if (_activeItem != null) _activeItem.Activate();
                NotifyOfPropertyChange(() => ActiveItem);
            }
        }

        public BiztaxInfoOnvolledigOfAanmakenViewModel(IBiztaxSchermenContentService biztaxSchermenContentService, IVoorlopigeVersieViewModel voorlopigeVersieVm, ISettingsHelper settingsHelper)
        {
            if (biztaxSchermenContentService == null) throw new ArgumentNullException("biztaxSchermenContentService");
            _biztaxSchermenContentService = biztaxSchermenContentService;
            _voorlopigeVersieVm = voorlopigeVersieVm;
            _settingsHelper = settingsHelper;
        }

        protected override void OnActivate()
        {
            base.OnActivate();

            if (_settingsHelper.IsVoorlopigeVersieVenb())
            {
                _voorlopigeVersieVm.Set(Velrorel.Core.Translations.Messages.T_Voorlopige_versie, Velrorel.Core.Translations.Messages.NietInVoorlopigeVersie);
                ActiveItem = _voorlopigeVersieVm;
                return;
            }

            if (_biztaxSchermenContentService.HasErrorsOrWarnings())
            {
                if (_onvolledigeInformatieVm != null) _onvolledigeInformatieVm.OnBiztaxBestandTochAanmaken -= TochAanmaken;
                _onvolledigeInformatieVm = _biztaxSchermenContentService.GetBiztaxOnvolledigeInformatieViewModel();
                _onvolledigeInformatieVm.OnBiztaxBestandTochAanmaken += TochAanmaken;
                ActiveItem = _onvolledigeInformatieVm;
            }
            else
            {
                ActiveItem = _biztaxSchermenContentService.GetBiztaxAanmakenScreen();
            }
        }

        protected override void OnDeactivate(bool close)
        {
            ActiveItem = null;
            base.OnDeactivate(close);
        }

        private void TochAanmaken(object sender, EventArgs e)
        {
            ActiveItem = _biztaxSchermenContentService.GetBiztaxAanmakenScreen();
        }
    }
}
