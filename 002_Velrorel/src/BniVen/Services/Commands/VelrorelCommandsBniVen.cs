/*
 * Carries out the BniVen menu and toolbar commands by passing each one to a dedicated service. The
 * persistence service handles new, open, save and exit, screen services show annexes, Biztax and
 * print screens, and the external-program service starts other modules and links. The class also
 * keeps the list of recently used dossier files, read from the recently-used service and limited
 * to files that still exist, and notifies bound lists when it changes. The navigation service is
 * not a constructor dependency. Set must be called before any navigating command, because those
 * commands use it without a check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Biztax.ViewModels.RecentlyUsedDossiers;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.ViewModels.NieuwDossierDialog;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.BniVen.Services.Commands
{
    /// <summary>
    /// Menu command target of BniVen: the Venb command set without its three screen getters. The
    /// recent-files list is refreshed after every action that can create, open or save a file.
    /// </summary>
    public class VelrorelCommandsBniVen : PropertyChangedBase, IVelrorelCommandsBniVen
    {
        /// <summary>
        /// Holds a deferred sequence, so File.Exists runs each time the list is enumerated, not
        /// when it is assigned.
        /// </summary>
        private IEnumerable<string> _recenteDossiers;
        private readonly IBiztaxSchermenService _biztaxSchermenService;
        private readonly IPrintSchermenService _printSchermenService;
        private readonly IGetRecentlyUsedDossiersService _getRecentlyUsedDossiersService;
        private readonly IControleUpdateService _controleUpdateService;
        private readonly IStartExternalPrograms _startExternalPrograms;
        private readonly IWindowManager _windowManager;
        private readonly IVelrorelToolWindowViewModel _toolWindowViewModel;
        private readonly IHulpSchermenService _hulpSchermenService;
        private readonly IFiscaleBijlagenSchermenService _fiscaleBijlagenSchermenService;
        private readonly IDossierPersistenceService<DossierBniVen> _dossierPersistenceService;
        /// <summary>
        /// Stays null until Set is called.
        /// </summary>
        private INavigationService _navigationService;

        public IEnumerable<string> RecenteDossiers
        {
            get { return _recenteDossiers; }
            set
            {
                // Equals compares the sequence objects, and every refresh builds a new Where
                // sequence. Every refresh therefore raises the notification, even when the files
                // are unchanged.
                if (Equals(value, _recenteDossiers)) return;
                _recenteDossiers = value;
                NotifyOfPropertyChange(() => RecenteDossiers);
            }
        }

        public VelrorelCommandsBniVen(
            IDossierPersistenceService<DossierBniVen> dossierPersistenceService,
            IHulpSchermenService hulpSchermenService,
            IBiztaxSchermenService biztaxSchermenService,
            IPrintSchermenService printSchermenService,
            IFiscaleBijlagenSchermenService fiscaleBijlagenSchermenService,
            IGetRecentlyUsedDossiersService getRecentlyUsedDossiersService,
            IControleUpdateService controleUpdateService,
            IStartExternalPrograms startExternalPrograms,
            IWindowManager windowManager,
            IVelrorelToolWindowViewModel toolWindowViewModel)
        {
            // The first eight dependencies are checked for null here. The window manager and tool
            // window are stored as given.
            _dossierPersistenceService = dossierPersistenceService ?? throw new ArgumentNullException("dossierPersistenceService");
            _hulpSchermenService = hulpSchermenService ?? throw new ArgumentNullException("hulpSchermenService");
            _biztaxSchermenService = biztaxSchermenService ?? throw new ArgumentNullException("biztaxSchermenService");
            _printSchermenService = printSchermenService ?? throw new ArgumentNullException("printSchermenService");
            _fiscaleBijlagenSchermenService = fiscaleBijlagenSchermenService ?? throw new ArgumentNullException("fiscaleBijlagenSchermenService");
            _getRecentlyUsedDossiersService = getRecentlyUsedDossiersService ?? throw new ArgumentNullException("getRecentlyUsedDossiersService");
            _controleUpdateService = controleUpdateService ?? throw new ArgumentNullException("controleUpdateService");
            _startExternalPrograms = startExternalPrograms ?? throw new ArgumentNullException("startExternalPrograms");
            _windowManager = windowManager;
            _toolWindowViewModel = toolWindowViewModel;
            // Filled at construction, so the toolbar has a list before any command runs.
            UpdateRecentlyUsedDossiers();
        }

        /// <summary>
        /// The navigation service arrives after construction; the commands that navigate need it.
        /// </summary>
        public void Set(INavigationService navService)
        {
            _navigationService = navService;
        }

        private void UpdateRecentlyUsedDossiers()
        {
            // Paths whose file is gone are hidden.
            RecenteDossiers = _getRecentlyUsedDossiersService.Get().Where(File.Exists);
        }

        /// <summary>
        /// Starts a new dossier without the regime dialog and shows the dossier data page.
        /// </summary>
        public void DefaultDossier()
        {
            _dossierPersistenceService.New();
            UpdateRecentlyUsedDossiers();
            _navigationService.NavigateToDossierGegevens();
        }

        /// <summary>
        /// The user chooses the calculation regime of the new dossier; a cancelled dialog keeps
        /// the current dossier.
        /// </summary>
        public void DossierNewOrImport()
        {
            _dossierPersistenceService.DossierManager.AskToSaveDossierWhenFocusIsGone();
            var vm = new NieuwDossierViewModel();
            var result = ShowDialog(vm, NieuwVelrorelDossierAanmakenTranslations.NieuwVelrorelDossierAanmaken, 500);
            if (result.HasValue && result.Value)
            {
                // NewWithoutDirtyCheck receives a factory rather than a dossier. The lambda builds
                // the DossierBniVen from the chosen regime and a new BniVenFactory.
                var protocol = vm.Berekeningsprotocol;
                _dossierPersistenceService.DossierManager.NewWithoutDirtyCheck(() => new DossierBniVen(protocol, new BniVenFactory()));
            }
            // Runs whether or not the dialog was confirmed, so a cancel still refreshes the list
            // and returns to the dossier data page.
            UpdateRecentlyUsedDossiers();
            _navigationService.NavigateToDossierGegevens();
        }

        /// <summary>
        /// Reuses the one tool window view model, replacing its title and content on every call.
        /// The window opens modally at 600 wide with the given starting height, and
        /// SizeToContent.Height then fits its height to the content. Returns the result that the
        /// window manager's ShowDialog gives back.
        /// </summary>
        private bool? ShowDialog(IToolWindowContentScreen screen, string title, int height)
        {
            _toolWindowViewModel.Set(title, screen);
            var options = new Dictionary<string, object>
            {
                { "ResizeMode", ResizeMode.NoResize },
                { "ShowMaxRestoreButton", true },
                { "Width", 600 },
                { "Height", height },
                { "TitlebarHeight", 50 },
                { "SizeToContent", SizeToContent.Height }
            };
            return _windowManager.ShowDialog(_toolWindowViewModel, null, options);
        }

        /// <summary>
        /// Both load commands refresh the recent list after opening and then show the dossier data
        /// page. This one calls Load without a name, the other passes the chosen file.
        /// </summary>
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

        /// <summary>
        /// Both save commands refresh the recent list after writing and do not navigate.
        /// </summary>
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

        /// <summary>
        /// Returns true only when the persistence service agrees to exit, and in that case the
        /// application shutdown is requested before returning.
        /// </summary>
        public bool DossierExit()
        {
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

        /// <summary>
        /// The new language is saved before the restart, so the restarted process starts in it.
        /// </summary>
        public void SwitchLanguage()
        {
            WelmeNex.Velrorel.Utility.Settings.Default.language = WelmeNex.Velrorel.Utility.Settings.Default.language.GetSwitched();
            WelmeNex.Velrorel.Utility.Settings.Default.language.SetToCurrentThreadCultures();
            Application.Current.Shutdown();
            System.Windows.Forms.Application.Restart();
        }

        /// <summary>
        /// The manual is always reported as available. ShowVelrorelHandleiding opens the Venb
        /// manual.
        /// </summary>
        public bool HasVelrorelHandleiding()
        {
            return true;
        }

        #region Bijlagen

        /// <summary>
        /// One method per annex, each forwarding unchanged to the fiscal annex screen service.
        /// </summary>
        public void ShowBijlage2043() { _fiscaleBijlagenSchermenService.ShowBijlage2043(); }
        public void ShowBijlage275B() { _fiscaleBijlagenSchermenService.ShowBijlage275B(); }
        public void ShowBijlage275K() { _fiscaleBijlagenSchermenService.ShowBijlage275K(); }
        public void ShowBijlage276K() { _fiscaleBijlagenSchermenService.ShowBijlage276K(); }
        public void ShowBijlage276N() { _fiscaleBijlagenSchermenService.ShowBijlage276N(); }
        public void ShowBijlage276P() { _fiscaleBijlagenSchermenService.ShowBijlage276P(); }
        public void ShowBijlage275C() { _fiscaleBijlagenSchermenService.ShowBijlage275C(); }
        public void ShowBijlage275F() { _fiscaleBijlagenSchermenService.ShowBijlage275F(); }
        public void ShowBijlage275P() { _fiscaleBijlagenSchermenService.ShowBijlage275P(); }
        public void ShowBijlage275R() { _fiscaleBijlagenSchermenService.ShowBijlage275R(); }
        public void ShowBijlage275U() { _fiscaleBijlagenSchermenService.ShowBijlage275U(); }
        public void ShowBijlage275W() { _fiscaleBijlagenSchermenService.ShowBijlage275W(); }
        public void ShowBijlage276T() { _fiscaleBijlagenSchermenService.ShowBijlage276T(); }
        public void ShowBijlage276W1() { _fiscaleBijlagenSchermenService.ShowBijlage276W1(); }
        public void ShowBijlage276W2() { _fiscaleBijlagenSchermenService.ShowBijlage276W2(); }
        public void ShowBijlage276W3() { _fiscaleBijlagenSchermenService.ShowBijlage276W3(); }
        public void ShowBijlage276W4() { _fiscaleBijlagenSchermenService.ShowBijlage276W4(); }
        public void ShowBijlage328K() { _fiscaleBijlagenSchermenService.ShowBijlage328K(); }
        public void ShowBijlage328L() { _fiscaleBijlagenSchermenService.ShowBijlage328L(); }

        #endregion

        #region Biztax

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
        }

        public void ShowBiztaxInGroepAanmaken()
        {
            _biztaxSchermenService.ShowBiztaxInGroepAanmaken();
        }

        public void ShowBiztaxHandleiding()
        {
        }

        public void OpenBiztaxWebsite()
        {
        }

        #endregion

        #region Verwijzingen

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

        /// <summary>
        /// Each of these starts another module as a separate program through the external-program
        /// service.
        /// </summary>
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

        /// <summary>
        /// This is the BniVen module itself, so there is nothing to open.
        /// </summary>
        public void OpenBniVen()
        {
        }

        /// <summary>
        /// Reflects whether the external-program service reports the BniVenIjr executable.
        /// </summary>
        public bool CanOpenModuleIjr
        {
            get { return _startExternalPrograms.HasBniVenIjrExe; }
        }

        /// <summary>
        /// Passes the file name of the dossier the persistence service currently holds. For a
        /// dossier not saved yet, that name can be empty.
        /// </summary>
        public void OpenModuleIjr()
        {
            _startExternalPrograms.StartBniVenIjr(_dossierPersistenceService.DossierManager.Dossier.FileName);
        }

        /// <summary>
        /// Like the other navigating commands, this one needs Set to have been called first.
        /// </summary>
        public void ShowBerekeningScreen()
        {
            _navigationService.NavigateToBerekeningGegevens();
        }
    }
}
