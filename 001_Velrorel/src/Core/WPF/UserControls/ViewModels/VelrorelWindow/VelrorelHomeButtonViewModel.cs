/*
 * Backs the home button that opens a popup menu. It holds the menu and module window view models
 * passed in, and tracks whether the popup is open and whether its expand icon shows. Both flags
 * notify only on real changes, and the toggle flips the popup only while the icon is visible.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public class VelrorelHomeButtonViewModel : Screen, IVelrorelHomeButtonViewModel
    {
        public IVelrorelHomeMenuViewModel VelrorelHomeMenuViewModel { get; private set; }
        public IVelrorelModuleWindowInfo VelrorelModuleWindowInfo { get; private set; }

        private bool _isHomeMenuExpanded;
        public bool IsHomeMenuExpanded
        {
            get
            {
                return _isHomeMenuExpanded;
            }
            set
            {
                if (value.Equals(_isHomeMenuExpanded)) return;
                _isHomeMenuExpanded = value;
                NotifyOfPropertyChange(()=>IsHomeMenuExpanded);
            }
        }

        private bool _isHomeMenuExpandIconVisible;
        public bool IsHomeMenuExpandIconVisible
        {
            get
            {
                return _isHomeMenuExpandIconVisible;
            }
            set
            {
                if (value.Equals(_isHomeMenuExpandIconVisible)) return;
                _isHomeMenuExpandIconVisible = value;
                NotifyOfPropertyChange(()=>IsHomeMenuExpandIconVisible);
            }
        }

        public void TogglePopupVisibility()
        {
            // With the icon hidden the click is ignored, and the popup keeps its current state.
            if(IsHomeMenuExpandIconVisible)
                IsHomeMenuExpanded = !IsHomeMenuExpanded;
        }

        public VelrorelHomeButtonViewModel(
            IVelrorelHomeMenuViewModel homeMenuViewModel, 
            IVelrorelModuleWindowInfo velrorelModuleWindowInfo)
        {
            VelrorelHomeMenuViewModel = homeMenuViewModel;
            VelrorelModuleWindowInfo = velrorelModuleWindowInfo;
            // Starts visible, so toggling works until something hides the icon.
            IsHomeMenuExpandIconVisible = true;
        }
    }
}
