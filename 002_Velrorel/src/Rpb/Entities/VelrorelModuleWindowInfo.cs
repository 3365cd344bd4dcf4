using Velrorel.Biztax.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;

namespace Velrorel.Rpb.Entities
{
    /// <summary>
    /// Properties that determine the mainwindow view and viewmodel.
    /// </summary>
    public class VelrorelModuleWindowInfo : IVelrorelModuleWindowInfo
    {
        /// <summary>
        /// Get the window title.
        /// </summary>
        public string Title { get; private set; }

        /// <summary>
        /// Is there a window title enabled?
        /// </summary>
        public bool HasTitle { get; private set; }

        /// <summary>
        /// Deze module wordt volledig gesloten, wanneer men rechtsboven op het kruisje klikt.
        /// </summary>
        public bool HasHomeWindowCommand { get; private set; }

        /// <summary>
        /// Get the short notation of the assessment year.
        /// </summary>
        public string ShortYear { get; private set; }

        public VelrorelModuleWindowInfo(ISettingsHelper settings)
        {
            Title = OndernemingsGegevensTxt.ModuleRpbMetAfkorting;
            // The provisional-version suffix is added only when the settings say this is a
            // provisional version.
            if (settings.IsVoorlopigeVersieVenb()) Title += $" - {Messages.VoorlopigeVersieWindowTitle}";
            // The DEBUG prefix is added only in debug builds.
#if DEBUG
            Title = "DEBUG " + Title;
#endif
            HasTitle = true;
            HasHomeWindowCommand = true;
            // Always shows '21, whatever the settings.
            ShortYear = string.Format("'{0}", 21);
        }
    }
}
