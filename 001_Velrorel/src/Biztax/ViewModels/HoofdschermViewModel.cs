/*
 * Runs the main shell: a navigation menu is built by the menu service, given SetActiveScreen as
 * its screen-switch callback, and passed on to the propagation service. SetActiveScreen
 * deactivates the previous screen and activates the new one, and raises the static
 * OnScreenDeactivated and OnScreenActivated events with each screen's DisplayName. It shows a wait
 * cursor until the dispatcher reaches Loaded priority. On each dossier change, Handle refreshes
 * the constraints view model and replaces the menu, so the callback and the propagation are set up
 * again for the new menu.
 */
using System;
using System.Windows.Input;
using System.Windows.Threading;
using Caliburn.Micro;
using JetBrains.Annotations;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.AanslagBiljet;
using Velrorel.Biztax.Services.NavigationMenu;
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.ViewModels
{

    /// <summary>
    /// Carries the DisplayName of the screen being activated or deactivated.
    /// </summary>
    public class ActiveScreenEventArgs : EventArgs
    {
        public string Name { get; }

        public ActiveScreenEventArgs(string name)
        {
            Name = name;
        }
    }

    public class HoofdschermViewModel : Screen, IHoofdschermViewModel
    {
        private readonly IBiztaxModulesNavigationMenuService _navigationMenuService;
        private readonly INavigationMenuChangedPropagationService _navigationMenuChangedPropagationService;
        private IScreen _activeScreen;
        private IAangifteConstraintsViewModel _aangifteConstraintsViewModel;
        private INavigationMenuViewModel _navigationMenuViewModel;

        public IAangifteConstraintsViewModel AangifteConstraintsViewModel
        {
            get { return _aangifteConstraintsViewModel; }
            set
            {
                if (Equals(value, _aangifteConstraintsViewModel)) return;
                _aangifteConstraintsViewModel = value;
                NotifyOfPropertyChange(() => AangifteConstraintsViewModel);
            }
        }

        public IAanslagBiljetViewModel AanslagBiljetViewModel { get; set; }
        public INavigationMenuViewModel NavigationMenuViewModel 
        { 
            get => _navigationMenuViewModel;
            private set
            {
                if (Equals(value, _navigationMenuViewModel)) return;
                _navigationMenuViewModel = value;
                NotifyOfPropertyChange(() => NavigationMenuViewModel);
            }
        }

        public IScreen ActiveScreen
        {
            get { return _activeScreen; }
            private set
            {
                if (Equals(value, _activeScreen)) return;
                _activeScreen = value;
                NotifyOfPropertyChange(() => ActiveScreen);
            }
        }

        /// <summary>
        /// Static events: subscribers hear about screen switches from every instance, and the
        /// sender is the raising instance.
        /// </summary>
        public static event EventHandler<ActiveScreenEventArgs> OnScreenActivated;
        public static event EventHandler<ActiveScreenEventArgs> OnScreenDeactivated;

        private void ScreenActivated(string name)
        {
            OnScreenActivated?.Invoke(this, new ActiveScreenEventArgs(name));
        }

        private void ScreenDeactivated(string name)
        {
            OnScreenDeactivated?.Invoke(this, new ActiveScreenEventArgs(name));
        }


        public void ShowDossierGegevensScreen()
        {
            // Both Show methods delegate to the current menu, which switches screens back through
            // the SetActiveScreen callback.
            NavigationMenuViewModel.NavigateToDossierGegevens();
        }

        public void ShowBerekeningScreen()
        {
            NavigationMenuViewModel.NavigateToBerekeningGegevens();
        }

        public HoofdschermViewModel(IBiztaxModulesNavigationMenuService navigationMenuService,
            IAangifteConstraintsViewModel aangifteConstraintsViewModel,
            ICurrentDossierContainer currentDossierContainer,
            INavigationMenuChangedPropagationService navigationMenuChangedPropagationService)
        {
            _navigationMenuService = navigationMenuService;
            _navigationMenuChangedPropagationService = navigationMenuChangedPropagationService;
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle(args.NewDossier);
            AangifteConstraintsViewModel = aangifteConstraintsViewModel;
            // The menu is built already in the constructor, so NavigationMenuViewModel is set
            // before any dossier arrives.
            HandleNavigationMenu();
        }

        private void SetActiveScreen([NotNull] IScreen screen)
        {
            // A null screen returns before the cursor is touched.
            if (screen == null) return;

            Mouse.OverrideCursor = Cursors.Wait;

            // Passing the current screen again runs neither block and raises no events, but the
            // cursor still flips to wait and is reset afterwards.
            if (ActiveScreen != null && ActiveScreen != screen)
            {
                ScreenDeactivated(ActiveScreen.DisplayName);
                // Deactivate(false) deactivates the old screen without closing it, so it can be
                // activated again later.
                ActiveScreen.Deactivate(false);
            }

            if (ActiveScreen != screen)
            {
                // ActiveScreen changes before Activate is called, and the activated event is
                // raised only after Activate returns.
                ActiveScreen = screen;
                screen.Activate();
                ScreenActivated(screen.DisplayName);
            }

            // The cursor reset is queued at Loaded priority on the calling thread's dispatcher.
            // The wait cursor therefore stays until queued work at higher priorities, such as
            // layout of the new screen, has been processed.
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Loaded, (Action)(() => { Mouse.OverrideCursor = null; }));
        }

        public void Handle(IDossierBiztaxModule dossier)
        {
            // The constraints view model gets the new dossier's HoofdAangifte together with its
            // Assertions.
            AangifteConstraintsViewModel.Set(dossier.HoofdAangifte, dossier.HoofdAangifte.Assertions);
            HandleNavigationMenu();
        }

        private void HandleNavigationMenu()
        {
            NavigationMenuViewModel = _navigationMenuService.CreateNavigationMenu();
            // The menu calls back into this class to switch screens.
            NavigationMenuViewModel.SetActiveScreen = SetActiveScreen;
            // Runs for every new menu, so the downstream services always hold the current menu
            // instead of one from an earlier dossier.
            _navigationMenuChangedPropagationService.Set(NavigationMenuViewModel);
        }
    }
}
