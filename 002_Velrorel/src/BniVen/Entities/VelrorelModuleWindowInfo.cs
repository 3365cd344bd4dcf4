using Velrorel.Biztax.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;

namespace Velrorel.BniVen.Entities
{
	public class VelrorelModuleWindowInfo : IVelrorelModuleWindowInfo
	{
		public string Title { get; private set; }
		public bool HasTitle { get; private set; }
		public bool HasHomeWindowCommand { get; private set; }
		public string ShortYear { get; private set; }

		public VelrorelModuleWindowInfo(ISettingsHelper settings)
		{
			Title = OndernemingsGegevensTxt.ModuleBniVenMetAfkorting;

			// The provisional-version note is appended only when the settings report one.
			if (settings.IsVoorlopigeVersieVenb())
				Title += string.Format(" - {0}", Messages.VoorlopigeVersieWindowTitle);

			#region Para DEBUG-ar
			// In debug builds the prefix comes after the provisional note is appended, so it
			// leads the final title.
#if DEBUG
			Title = "DEBUG " + Title;
#endif
			#endregion

			HasTitle = true;
			HasHomeWindowCommand = true;
			// Produces "'21" as the shortened tax year.
			ShortYear = string.Format("'{0}", 21);
		}
	}
}
