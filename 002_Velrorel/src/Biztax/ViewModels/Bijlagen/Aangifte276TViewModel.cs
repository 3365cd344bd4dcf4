/*
 * Edits a 276T attachment split into five chapter tabs, each handled by its own child view model
 * that receives the attachment through Set. Activation refreshes a warning flag from the
 * attachment, and deactivation commits the attachment back. The attachment is therefore read each
 * time the screen opens and written each time it is left. The tab order does not follow the
 * numbering of the child view models, as the navigation set-up shows.
 */
using Caliburn.Micro;
using JetBrains.Annotations;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
	public class Aangifte276TViewModel : FiscaleBijlageBaseViewModel, IAangifte276TViewModel
	{
        private readonly IBijlage276TAangifte1ViewModel _aangifte1ViewModel;
        private readonly IBijlage276TAangifte2ViewModel _aangifte2ViewModel;
        private readonly IBijlage276TAangifte3ViewModel _aangifte3ViewModel;
        private readonly IBijlage276TAangifte4ViewModel _aangifte4ViewModel;
        private readonly IBijlage276TAangifte5ViewModel _aangifte5ViewModel;
        private Bijlage276T _bijlage;
        private IScreen _activeItem;

		[UsedImplicitly]
		public IScreen ActiveItem
		{
			get { return _activeItem; }
			set
			{
				if (Equals(value, _activeItem))
					return;

				_activeItem = value;
				NotifyOfPropertyChange(() => ActiveItem);
			}
		}

        /// <summary>
        /// Starts false, so no warning shows until an activation with an attachment set has
        /// computed it.
        /// </summary>
        private bool _showWarningBjVanaf2020 = false;
        public bool ShowWarningBjVanaf2020
        {
            get { return _showWarningBjVanaf2020; }
            // Private setter: the flag is derived from the attachment only in OnActivate and is
            // never written by the view.
            private set
            {
                // A plain bool comparison; the notification fires only when the flag actually
                // changes.
                if (value == _showWarningBjVanaf2020) return;

                _showWarningBjVanaf2020 = value;
                NotifyOfPropertyChange(() => ShowWarningBjVanaf2020);
            }
        }

        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }

        public Aangifte276TViewModel(IFiscaleBijlageViewModelInfoService infoService
			, IBijlage276TAangifte1ViewModel aangifte1ViewModel
            , IBijlage276TAangifte2ViewModel aangifte2ViewModel
            , IBijlage276TAangifte3ViewModel aangifte3ViewModel
            , IBijlage276TAangifte4ViewModel aangifte4ViewModel
            , IBijlage276TAangifte5ViewModel aangifte5ViewModel
			, IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
         : base(infoService,BiztaxAangifteNummers.Aangifte276T)
		{
		    _aangifte1ViewModel = aangifte1ViewModel;
            _aangifte2ViewModel = aangifte2ViewModel;
            _aangifte3ViewModel = aangifte3ViewModel;
            _aangifte4ViewModel = aangifte4ViewModel;
            _aangifte5ViewModel = aangifte5ViewModel;

            // Chapters map to children as follows: Chapter1 to aangifte1, Chapter2 to aangifte4,
            // Chapter3 to aangifte5, Chapter4 to aangifte2 and Chapter5 to aangifte3. Reordering
            // this array changes which chapter each index selects, including index 0 below.
            NavigationScreen = navigationFactory.Create(new[]
			{
                new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276TTxt_g.Chapter1, aangifte1ViewModel),
                new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276TTxt_g.Chapter2, aangifte4ViewModel),
                new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276TTxt_g.Chapter3, aangifte5ViewModel),
                new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276TTxt_g.Chapter4, aangifte2ViewModel),
                new FiscaleBijlageTabNavigationItem(Core.Resources.Translations.Vennootschappen.BiztaxAangiften.Aangifte276TTxt_g.Chapter5, aangifte3ViewModel),
                
			}, "");
			NavigationScreen.NavigationItems[0].Select();
		}

        [UsedImplicitly]
	    public Bijlage276T Bijlage
	    {
	        get { return _bijlage; }
	        set
	        {
	            if (Equals(value, _bijlage))
	                return;

	            _bijlage = value;
	            NotifyOfPropertyChange(() => Bijlage);
	        }
	    }
        
        public void Set(Bijlage276T bijlage)
        {
            // All five children receive the same attachment. Set leaves ShowWarningBjVanaf2020
            // unchanged, and the flag catches up on the next activation.
            Bijlage = bijlage;
            _aangifte1ViewModel.Set(bijlage);
            _aangifte2ViewModel.Set(bijlage);
            _aangifte3ViewModel.Set(bijlage);
            _aangifte4ViewModel.Set(bijlage);
            _aangifte5ViewModel.Set(bijlage);
        }

        protected override void OnActivate()
        {
            base.OnActivate();

            // With no attachment yet, the flag keeps its last value rather than being reset to
            // false.
            if (Bijlage != null)
            {
                ShowWarningBjVanaf2020 = Bijlage.IsBoekjaarVanaf01012020();
            }
        }

        protected override void OnDeactivate(bool close)
		{
			base.OnDeactivate(close);

			// Commit runs on every deactivation, whether or not the screen is closing.
			if (Bijlage != null)
				Bijlage.Commit();
		}

	}
}
