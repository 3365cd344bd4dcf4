using Velrorel.Biztax.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using Velrorel.Utility;

namespace Velrorel.Rpb.Entities
{
    public class VelrorelModuleWindowInfo : IVelrorelModuleWindowInfo
    {
        public string Title { get; private set; }
        public bool HasTitle { get; private set; }
        public bool HasHomeWindowCommand { get; private set; }
        public string ShortYear { get; private set; }

        public VelrorelModuleWindowInfo(ISettingsHelper settings)
        {
            Title = Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.OndernemingsGegevensTxt.ModuleRpbMetAfkorting;
            if (settings.IsVoorlopigeVersieVenb())
            {
                Title += string.Format(" - {0}", Messages.VoorlopigeVersieWindowTitle);
            }
#if DEBUG
            Title = "DEBUG " + Title;
#endif
            HasTitle = true;
            HasHomeWindowCommand = true;
            ShortYear = string.Format("'{0}", VelrorelVersion.Ajr - 2000);
        }
    }
}
