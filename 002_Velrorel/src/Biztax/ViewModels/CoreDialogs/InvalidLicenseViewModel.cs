using Caliburn.Micro;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.ViewModels.CoreDialogs
{
    /// <summary>
    /// Tells the user that the licence given is not valid; closing it returns false, so the caller
    /// does not go on as licensed.
    /// </summary>
    public class InvalidLicenseViewModel : Screen, IInvalidLicenseViewModel
    {
        private IVelrorelLicense _velrorelLicense;

        public bool IsValid
        {
            get { return _velrorelLicense != null && _velrorelLicense.IsValid(); }
        }

        public void Set(IVelrorelLicense velrorelLicense)
        {
            _velrorelLicense = velrorelLicense;
            NotifyOfPropertyChange(() => IsValid);
        }

        public void Sluiten()
        {
            TryClose(false);
        }
    }
}
