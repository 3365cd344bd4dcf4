namespace Velrorel.Biztax.ViewModels.CoreDialogs {
    using Caliburn.Micro;
    using WelmeNex.Velrorel.Utility;

    public interface IInvalidLicenseViewModel : IScreen
    {
        /// <summary>
        /// Set passes in the IVelrorelLicense that this screen reports on.
        /// </summary>
        void Set(IVelrorelLicense velrorelLicense);
    }
}
