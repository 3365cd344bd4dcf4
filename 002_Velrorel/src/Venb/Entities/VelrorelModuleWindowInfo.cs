using Velrorel.Biztax.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;

namespace Velrorel.Venb.Entities
{
    /// <summary>
    /// Title, year and flags for the corporate tax module window. All are set once in the
    /// constructor.
    /// </summary>
    public class VelrorelModuleWindowInfo : IVelrorelModuleWindowInfo
    {
        public string Title { get; private set; }

        public bool HasTitle { get; private set; }

        public bool HasHomeWindowCommand { get; private set; }

        public string ShortYear { get; private set; }

        public VelrorelModuleWindowInfo(ISettingsHelper settings)
        {
            Title = OndernemingsGegevensTxt.ModuleVenbMetAfkorting;
            // Only the preliminary version gets the suffix, so users can tell its window apart.
            if (settings.IsVoorlopigeVersieVenb())
                Title += $" - {Messages.VoorlopigeVersieWindowTitle}";
            // The DEBUG prefix goes on after the suffix, so it leads every title in debug builds.
#if DEBUG
            Title = "DEBUG " + Title;
#endif
            HasTitle = true;
            HasHomeWindowCommand = true;
            // Fixed short form of the assessment year shown in the window. It is not taken from
            // the dossier.
            ShortYear = "'21";
        }
    }
}
