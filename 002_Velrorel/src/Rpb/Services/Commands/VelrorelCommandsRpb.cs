/*
 * Carries out the menu and toolbar commands of the application. Dossier commands go to the
 * persistence service, screens go to helper services, and other programs are started through the
 * external-programs service. After each command that changes the open dossier or its file, the
 * recent-dossiers list is rebuilt from the recently-used service, keeping only paths that still
 * exist on disk, and the view then navigates to the dossier data screen. Set must supply the
 * navigation service before any navigating command runs. Until then that field is null and those
 * commands throw.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels.RecentlyUsedDossiers;
using Velrorel.Core.Domain;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;

namespace Velrorel.Rpb.Services.Commands
{
	public class VelrorelCommandsRpb : PropertyChangedBase, IVelrorelCommandsRpb
	{
		private IEnumerable<string> _recenteDossiers;
		private readonly IBiztaxSchermenService _biztaxSchermenService;
		private readonly IPrintSchermenService _printSchermenService;
		private readonly IGetRecentlyUsedDossiersService _getRecentlyUsedDossiersService;
		private readonly IControleUpdateService _controleUpdateService;
		private readonly IStartExternalPrograms _startExternalPrograms;
		private readonly IWindowManager _windowManager;
		private readonly IVelrorelToolWindowViewModel _toolWindowViewModel;
		private readonly IHulpSchermenService _hulpSchermenService;
		private readonly IDossierPersistenceService<DossierRpb> _dossierPersistenceService;
		/// <summary>
		/// Supplied later through Set rather than through the constructor, so it stays null until
		/// Set runs.
		/// </summary>
		private INavigationService _navigationService;


		/// <summary>
		/// Bound list of recent dossier paths. The setter raises PropertyChanged only when the new
		/// value differs from the stored one by Equals.
		/// </summary>
		public IEnumerable<string> RecenteDossiers
		{
			get { return _recenteDossiers; }
			set
			{
				if (Equals(value, _recenteDossiers)) return;
				_recenteDossiers = value;
				NotifyOfPropertyChange(() => RecenteDossiers);
			}
		}

		public VelrorelCommandsRpb(
			IDossierPersistenceService<DossierRpb> dossierPersistenceService,
			IHulpSchermenService hulpSchermenService,
			IBiztaxSchermenService biztaxSchermenService,
			IPrintSchermenService printSchermenService,
			IGetRecentlyUsedDossiersService getRecentlyUsedDossiersService,
			IControleUpdateService controleUpdateService,
			IStartExternalPrograms startExternalPrograms,
			IWindowManager windowManager,
			IVelrorelToolWindowViewModel toolWindowViewModel)
		{
			_dossierPersistenceService = dossierPersistenceService ?? throw new System.ArgumentNullException("dossierPersistenceService");
			_hulpSchermenService = hulpSchermenService ?? throw new System.ArgumentNullException("hulpSchermenService");
			_biztaxSchermenService = biztaxSchermenService ?? throw new System.ArgumentNullException("biztaxSchermenService");
			_printSchermenService = printSchermenService ?? throw new System.ArgumentNullException("printSchermenService");
			_getRecentlyUsedDossiersService = getRecentlyUsedDossiersService ?? throw new System.ArgumentNullException("getRecentlyUsedDossiersService");
			_controleUpdateService = controleUpdateService ?? throw new System.ArgumentNullException("controleUpdateService");
			_startExternalPrograms = startExternalPrograms ?? throw new System.ArgumentNullException("startExternalPrograms");
			_windowManager = windowManager;
			_toolWindowViewModel = toolWindowViewModel;
			// Runs in the constructor so the list is filled before the first binding reads it.
			UpdateRecentlyUsedDossiers();
		}

		public void Set(INavigationService navService)
		{
			_navigationService = navService;
		}

		private void UpdateRecentlyUsedDossiers()
		{
			// Where is deferred, so File.Exists runs each time the list is enumerated, not here.
			// Each call produces a new query object, so the setter's Equals check fails and a
			// change notification is raised on every refresh.
			RecenteDossiers = _getRecentlyUsedDossiersService.Get().Where(System.IO.File.Exists);
		}

		public void DefaultDossier()
		{
			// New goes through the persistence service's normal new-dossier path.
			// DossierNewOrImport below bypasses the dirty check instead.
			_dossierPersistenceService.New();
			UpdateRecentlyUsedDossiers();
			_navigationService.NavigateToDossierGegevens();
		}

		public void DossierNewOrImport()
		{
			// The save prompt comes first because the following call discards the current dossier
			// without checking for unsaved changes.
			_dossierPersistenceService.DossierManager.AskToSaveDossierWhenFocusIsGone();
			// The factory always builds a DossierRpb with the HervormingVenbVanaf2019 protocol,
			// whatever protocol the previous dossier used.
			_dossierPersistenceService.DossierManager.NewWithoutDirtyCheck(() => new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory()));
			UpdateRecentlyUsedDossiers();
			_navigationService.NavigateToDossierGegevens();
		}

		private bool? ShowDialog(IToolWindowContentScreen screen, string title, int height)
		{
			_toolWindowViewModel.Set(title, screen);

			var dialogSettings = new Dictionary<string, object>
			{
				{ "ResizeMode", ResizeMode.NoResize },
				{ "ShowMaxRestoreButton", true },
				{ "Width", 600 },
				{ "Height", height },
				{ "TitlebarHeight", 50 },
				{ "SizeToContent", SizeToContent.Height }
			};

			return _windowManager.ShowDialog(_toolWindowViewModel, null, dialogSettings);
		}

		public void DossierLoad()
		{
			_dossierPersistenceService.Load();
			UpdateRecentlyUsedDossiers();
			_navigationService.NavigateToDossierGegevens();
		}

		public void LoadSpecificDossier(string filename)
		{
			_dossierPersistenceService.Load(filename);
			UpdateRecentlyUsedDossiers();
			_navigationService.NavigateToDossierGegevens();
		}

		public void DossierSave()
		{
			_dossierPersistenceService.Save();
			UpdateRecentlyUsedDossiers();
		}

		public void DossierSaveAs()
		{
			_dossierPersistenceService.SaveAs();
			UpdateRecentlyUsedDossiers();
		}

		public void Afdrukken()
		{
			_printSchermenService.Afdrukken();
		}

		public bool DossierExit()
		{
			// Shutdown happens only when the persistence service agrees to exit, for example after
			// its save handling. The return value tells the caller whether the application is
			// closing.
			if (_dossierPersistenceService.Exit())
			{
				Application.Current.Shutdown();
				return true;
			}
			return false;
		}

		public void ShowInstellingenView()
		{
			_hulpSchermenService.ShowInstellingenView();
		}

		public void ShowOvernameIngevuldeBijlagen()
		{
			_hulpSchermenService.ShowOvernameIngevuldeBijlagen();
		}

		public void ControleUpdate()
		{
			_controleUpdateService.CheckForUpdateAndInstall();
		}

		public void SwitchLanguage()
		{
			// The order matters. The current dossier is closed first, then the language setting is
			// flipped and applied to the thread cultures, and then a new process is started before
			// this WPF application shuts down.
			_dossierPersistenceService.DossierManager.TryQuit();
			WelmeNex.Velrorel.Utility.Settings.Default.language = WelmeNex.Velrorel.Utility.Settings.Default.language.GetSwitched();
			WelmeNex.Velrorel.Utility.Settings.Default.language.SetToCurrentThreadCultures();
			System.Windows.Forms.Application.Restart();
			Application.Current.Shutdown();
		}

		public bool HasVelrorelHandleiding()
		{
			return true;
		}

		#region Modelling

		public void ShowInlichtingenOmtrentBiztaxDocument()
		{
			_biztaxSchermenService.ShowInlichtingenOmtrentBiztaxDocument();
		}

		public void ShowBiztaxAanmaken()
		{
			_biztaxSchermenService.ShowBiztaxAanmaken();
		}

		public void ShowBiztaxOnvolledig()
		{
			//do nothing
		}

		public void ShowBiztaxInGroepAanmaken()
		{
			_biztaxSchermenService.ShowBiztaxInGroepAanmaken();
		}

		public void ShowBiztaxHandleiding()
		{
			//do nothing
		}
		#endregion

		#region Verwijzingen

		public void OpenBiztaxWebsite()
		{
			//do nothing
		}

		public void ShowReleaseNotes()
		{
			_startExternalPrograms.ShowReleaseNotes();
		}

		public void ShowVelrorelHandleiding()
		{
			_startExternalPrograms.ShowHandleidingVenb();
		}

		public void ShowTeamviewer()
		{
			_startExternalPrograms.StartTeamviewer();
		}

		public void ShowAlgemeneVoorwaarden()
		{
			_startExternalPrograms.ShowAlgemeneVoorwaarden();
		}

		#endregion

		public void OpenHp()
		{
			_startExternalPrograms.StartHp();
		}

		public void OpenPb()
		{
		   _startExternalPrograms.StartPb();
		}

		public void OpenRpb()
		{
			_startExternalPrograms.StartRpb();
		}

		public void OpenVenb()
		{
			_startExternalPrograms.StartVenb();
		}

		public void OpenBniVen()
		{
			_startExternalPrograms.StartBniVen();
		}

		/// <summary>
		/// Reflects whether the external-programs service reports the IJR executable as available,
		/// so the UI can enable or disable OpenModuleIjr.
		/// </summary>
		public bool CanOpenModuleIjr
		{
			get { return _startExternalPrograms.HasRpbIjrExe; }
		}

		public void OpenModuleIjr()
		{
			// Passes the file name of the dossier currently loaded, so the module opens the same
			// file.
			_startExternalPrograms.StartRpbIjr(_dossierPersistenceService.DossierManager.Dossier.FileName);
		}

		public void ShowBerekeningScreen()
		{
			_navigationService.NavigateToBerekeningGegevens();
		}
	}
}
