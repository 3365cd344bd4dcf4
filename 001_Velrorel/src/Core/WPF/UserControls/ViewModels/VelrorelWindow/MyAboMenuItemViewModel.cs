/*
 * Supplies the account menu item with customer data, version and license text and the data folder,
 * and lets the user change that folder. Version and license values are captured once in the
 * constructor. Customer data is reloaded whenever the module service reports updated
 * personalisation files. PasDataMapAan reuses the shared tool window to show the settings view
 * model and saves the chosen folder only on a positive result.
 */
using Caliburn.Micro;
using Velrorel.Core.Entities;
using Velrorel.Core.Services;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Utility;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
	public class MyAboMenuItemViewModel : Screen, IMyAboMenuItemViewModel
	{
		private readonly IInstellingenViewModel _instellingenViewModel;
		private readonly IVelrorelToolWindowViewModel _toolWindowViewModel;
		private readonly IWindowManager _windowManager;

		private string _datamap;

		private IKlantGegevens _klantGegevens;
		public IKlantGegevens KlantGegevens
		{
			get
			{
				return _klantGegevens;
			}
			private set
			{
				if (Equals(value, _klantGegevens)) return;
				_klantGegevens = value;
				NotifyOfPropertyChange(()=>KlantGegevens);
			}
		}
		public IVelrorelVersionInfo VelrorelVersionInfo { get; private set; }

		public string Licentie { get; private set; }

		public string Datamap
		{
			get
			{
				return _datamap;
			}
			private set
			{
				if (value == _datamap) return;
				_datamap = value;
				NotifyOfPropertyChange(()=>Datamap);
			}
		}

		public MyAboMenuItemViewModel(
			IInstellingenViewModel instellingenViewModel,
			IVelrorelToolWindowViewModel toolWindowViewModel,
			IWindowManager windowManager,
			IVelrorelModuleService velrorelModuleService)
		{
			_instellingenViewModel = instellingenViewModel;
			_toolWindowViewModel = toolWindowViewModel;
			_windowManager = windowManager;

			var klantGegevensService = new KlantGegevensService();
			KlantGegevens = klantGegevensService.Get();

			var ver = VelrorelVersion.AssemblyVersion;
			// The year is 2007 plus the major version, and the update is minor.build. So Major 13,
			// Minor 1 and Build 2 give year "2020", version "13" and update "1.2".
			VelrorelVersionInfo = new VelrorelVersionInfo(
				 (2007 + ver.Major).ToString(),
				ver.Major.ToString(),
				string.Format("{0}.{1}", ver.Minor, ver.Build),
                GlobalSettings.Default.License.GetLicenceTypeAsString());

			Licentie = GlobalSettings.Default.License.ToString();

			Datamap = Settings.Default.DataMap;

			velrorelModuleService.OnPersonalisatieBestandenGeupdated += (sender, args) =>
			{
				KlantGegevens = klantGegevensService.Get();
			};
		}

		public void PasDataMapAan()
		{
			_toolWindowViewModel.Set(Resources.Translations.Common.InstellingenTranslations.Titel, _instellingenViewModel);
			// This is an assignment, not +=, so repeated calls replace the key handler instead of
			// stacking more.
			_toolWindowViewModel.OnKeyPress = key =>
			{
				_instellingenViewModel.OnKeyPress(key);
			};

			var result = _windowManager.ShowDialog(_toolWindowViewModel, null, new System.Collections.Generic.Dictionary<string, object>()
			{
				{ "Width", 800 },
				{ "Height", 500 }
			});

			// A false or null result leaves the data folder and the saved settings untouched.
			if (result.HasValue && result.Value)
			{
				Datamap = _instellingenViewModel.CurrentDataMapLocation;
				Settings.Default.DataMap = Datamap;
				Settings.Default.Save();
			}
		}
	}
}
