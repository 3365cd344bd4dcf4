/*
 * Handles the main window's commands. File actions go through the dossier persistence service,
 * screens through the help, print, Biztax and annex services, and external programs through the
 * program starter. Import and new-dossier dialogs all reuse one shared tool window view model
 * shown modally by the window manager. After any action that can change which dossier files exist
 * or their names, the recent-dossier list is rebuilt. Set must supply the navigation service
 * before any command that navigates.
 */
#region using


using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Persistence;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels.Importers;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Biztax.ViewModels.RecentlyUsedDossiers;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Core;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.Services.ControleUpdate;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Entities;
using Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.Hulpschermen;
using WelmeNex.Velrorel;
using WelmeNex.Velrorel.Utility;
using System.Windows.Forms;
using Velrorel.Biztax.Services;
using Velrorel.Venb.Entities.Aangifte;
using System.IO;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Venb.ViewModels.NieuwDossierDialog;
using Velrorel.Core.Resources;
using Velrorel.Venb.ViewModels.Importers;

#endregion

namespace Velrorel.Venb.Services.Commands
{
    /// <summary>
    /// Dit is onze bibliotheek van commandos die niet enkel de opdrachtgeving voorziet
    /// voor de Commandbuttons van het hoofdscherm, maar die ook als services
    /// kunnen worden gebruikt wanneer er op een bepaald moment via code
    /// toegang wordt gevraagd tot een van de hieronderstaande commando's.
    /// </summary>
    public class VelrorelCommandsVenb : Caliburn.Micro.PropertyChangedBase, IVelrorelCommandsVenb
    {
        /// <summary>
        /// Backing field for RecenteDossiers; it holds a deferred, filtered sequence, not a fixed
        /// list.
        /// </summary>
        private IEnumerable<string> _recenteDossiers;
        readonly IBiztaxSchermenService _biztaxSchermenService;
        readonly IPrintSchermenService _printSchermenService;
        readonly IGetRecentlyUsedDossiersService _getRecentlyUsedDossiersService;
        readonly IControleUpdateService _controleUpdateService;
        readonly IStartExternalPrograms _startExternalPrograms;
        readonly IVenbSpecificHulpschermenProvider _venbSpecificHulpschermenContentService;
        readonly IExactOnlineImporterViewModel _exactOnlineImporterVm;
        readonly IWindowManager _windowManager;
        readonly IVelrorelToolWindowViewModel _toolWindowViewModel;
        readonly ISettingsHelper _settingsHelper;
        readonly BiztaxImporterViewModel _biztaxImporterViewModel;

        readonly IHulpSchermenService _hulpSchermenService;
        readonly IFiscaleBijlagenSchermenService _fiscaleBijlagenSchermenService;
        readonly IDossierPersistenceService<DossierVenb> _dossierPersistenceService;
        /// <summary>
        /// Not readonly, because it is only filled by Set after construction; until then every
        /// navigating command would dereference null.
        /// </summary>
        INavigationService _navigationService;

        public IEnumerable<string> RecenteDossiers
        {
            get
            { return _recenteDossiers; }
            set
            {
                // Equals here compares references, and each refresh builds a new Where sequence,
                // so every refresh raises PropertyChanged.
                if (Equals(value, _recenteDossiers)) return;
                _recenteDossiers = value;
                NotifyOfPropertyChange(() => RecenteDossiers);
            }
        }

        public VelrorelCommandsVenb(
            IDossierPersistenceService<DossierVenb> dossierPersistenceService,
            IHulpSchermenService hulpSchermenService,
            IBiztaxSchermenService biztaxSchermenService,
            IPrintSchermenService printSchermenService,
            IFiscaleBijlagenSchermenService fiscaleBijlagenSchermenService,
            IGetRecentlyUsedDossiersService getRecentlyUsedDossiersService,
            IControleUpdateService controleUpdateService,
            IStartExternalPrograms startExternalPrograms,
            IVenbSpecificHulpschermenProvider venbSpecificHulpschermenContentService,
            IExactOnlineImporterViewModel exactOnlineImporterVm,
            IWindowManager windowManager,
            IVelrorelToolWindowViewModel toolWindowViewModel,
            ISettingsHelper settingsHelper,
            BiztaxImporterViewModel biztaxImporterViewModel)
        {
            // Only the first eight dependencies are null-checked; the remaining six are stored as
            // given.
            if (dossierPersistenceService == null)
                throw new ArgumentNullException("dossierPersistenceService");
            if (hulpSchermenService == null)
                throw new ArgumentNullException("hulpSchermenService");
            if (biztaxSchermenService == null)
                throw new ArgumentNullException("biztaxSchermenService");
            if (printSchermenService == null)
                throw new ArgumentNullException("printSchermenService");
            if (fiscaleBijlagenSchermenService == null)
                throw new ArgumentNullException("fiscaleBijlagenSchermenService");
            if (getRecentlyUsedDossiersService == null)
                throw new ArgumentNullException("getRecentlyUsedDossiersService");
            if (controleUpdateService == null)
                throw new ArgumentNullException("controleUpdateService");
            if (startExternalPrograms == null)
                throw new ArgumentNullException("startExternalPrograms");

            _dossierPersistenceService = dossierPersistenceService;
            _hulpSchermenService = hulpSchermenService;
            _fiscaleBijlagenSchermenService = fiscaleBijlagenSchermenService;
            _biztaxSchermenService = biztaxSchermenService;
            _printSchermenService = printSchermenService;
            _getRecentlyUsedDossiersService = getRecentlyUsedDossiersService;
            _controleUpdateService = controleUpdateService;
            _startExternalPrograms = startExternalPrograms;
            _venbSpecificHulpschermenContentService = venbSpecificHulpschermenContentService;
            _exactOnlineImporterVm = exactOnlineImporterVm;
            _windowManager = windowManager;
            _toolWindowViewModel = toolWindowViewModel;
            _settingsHelper = settingsHelper;
            _biztaxImporterViewModel = biztaxImporterViewModel;

            // Fills the recent-dossier list once at construction, before any command runs.
            UpdateRecentlyUsedDossiers();
        }

        public void Set(INavigationService navService)
        {
            _navigationService = navService;
        }

        private void UpdateRecentlyUsedDossiers()
        {
            // Get() runs now, but the File.Exists filter is deferred. The files are checked again
            // each time the bound list is enumerated, so a file deleted later drops out on the
            // next enumeration.
            RecenteDossiers = _getRecentlyUsedDossiersService.Get().Where(File.Exists) ;
        }

        public void DefaultDossier()
        {
            // Order matters: the new dossier is created first, then the list is refreshed, then
            // the view navigates to the dossier data screen.
            _dossierPersistenceService.New();

            UpdateRecentlyUsedDossiers();

            _navigationService.NavigateToDossierGegevens();
        }

        public void ShowExactOnlineImportDialog(Berekeningsprotocol protocol)
        {
            // The handler runs when the tool window tries to close and reads the result the window
            // reports at that moment.
            _exactOnlineImporterVm.OnToolWindowTryClosing += (o, eventArgs) =>
            {
                // Only a true result replaces the current dossier; a false or null result
                // leaves it untouched.
                if (eventArgs.Result.HasValue && eventArgs.Result.Value)
                {
                    // The importer's dossier is cast to DossierVenb and becomes the managed
                    // dossier.
                    _dossierPersistenceService.DossierManager.Dossier =
                        (DossierVenb)_exactOnlineImporterVm.ExactOnlineImportSettingsViewModel.Dossier;
                }
            };

            // The protocol is set before the dialog opens so the import settings use the protocol
            // chosen in the new-dossier dialog.
            _exactOnlineImporterVm.ExactOnlineImportSettingsViewModel.Berekeningsprotocol = protocol;
            ShowDialog(_exactOnlineImporterVm, KoppelingMetBoekhoudingTxt.ExactOnlineOvernameGrootboekrekeningen, 400);
        }

        public void ShowAdsolutImportDialog()
        {
        }

        /// <summary>
        /// Passes a factory instead of a dossier, so the Biztax importer decides when to build the
        /// new dossier.
        /// </summary>
        public void ShowBiztaxImportDialog(Func<DossierVenb> createNewDossier)
        {
            _biztaxImporterViewModel.CreateNewDossier = createNewDossier;
            ShowDialog(_biztaxImporterViewModel, "Importeer een Biztax bestand", 400);

        }

        public void DossierNewOrImport()
        {
            // Runs before the choice dialog opens, so the current dossier's save prompt comes
            // first.
            _dossierPersistenceService.DossierManager.AskToSaveDossierWhenFocusIsGone();
            var vm = new NieuwDossierViewModel(_settingsHelper);
            var result = ShowDialog(vm, NieuwVelrorelDossierAanmakenTranslations.NieuwVelrorelDossierAanmaken, 500);
            // A cancelled (false) or closed (null) dialog skips every choice, but the refresh and
            // navigation below still run.
            if (result.HasValue && result.Value)
            {
                // Captured by the lambdas below, so any dossier they build later uses the protocol
                // selected in this dialog.
                var protocol = vm.Berekeningsprotocol;

                switch (vm.DossierKeuze)
                {
                    case NieuwVenbDossierKeuzes.Nieuw:
                        // Supplies a factory, so the manager builds the DossierVenb itself.
                        _dossierPersistenceService.DossierManager.NewWithoutDirtyCheck(
                            () => new DossierVenb(protocol,new VenbFactory()));
                        break;

                    case NieuwVenbDossierKeuzes.ImporterenExactOnline:
                        ShowExactOnlineImportDialog(protocol);
                        break;

                    case NieuwVenbDossierKeuzes.ImporterenAdsolut:
                        ShowAdsolutImportDialog();
                        break;

                    case NieuwVenbDossierKeuzes.ImporterenBiztax:
                        ShowBiztaxImportDialog(() => new DossierVenb(protocol, new VenbFactory()));
                        break;
                }
            }

            //om te zorgen dat de naam van het dossier wordt vernieuwd
            UpdateRecentlyUsedDossiers();
            // Runs whatever the dialog result was, including after an import dialog that changed
            // nothing.
            _navigationService.NavigateToDossierGegevens();
        }

        /// <summary>
        /// Puts the title and screen into the shared tool window, then shows it modally with a
        /// fixed 600 width, no resizing and a 50 titlebar. SizeToContent.Height lets the content
        /// override the given height, for example 400 or 500. It returns the window's dialog
        /// result: true, false or null.
        /// </summary>
        private bool? ShowDialog(IToolWindowContentScreen screen, string title, int height)
        {
            _toolWindowViewModel.Set(title, screen);
            var options = new Dictionary<string, object>
            {
                {"ResizeMode", ResizeMode.NoResize },
                {"ShowMaxRestoreButton", true },
                {"Width", 600 },
                {"Height", height},
                {"TitlebarHeight", 50 },
                {"SizeToContent", SizeToContent.Height}
            };
            // The settings dictionary is applied by the window manager to the created window's
            // properties by name; the context is null.
            return _windowManager.ShowDialog(_toolWindowViewModel, null, options);
        }

        public void DossierLoad()
        {
            // The overload without a file name lets the persistence service pick the file.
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
            // The list is refreshed because saving can add a new file to the recent-dossier list.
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
            // Shuts the application down only when the persistence service lets exit go ahead;
            // otherwise it returns false and the application keeps running.
            if (_dossierPersistenceService.Exit())
            {
                System.Windows.Application.Current.Shutdown();
                return true;
            }
            return false;
        }

        public IScreen GetOptimalisatieVoorafbetalingenScreen()
        {
            return _venbSpecificHulpschermenContentService.GetOptimalisatieVoorafbetalingenScreen();

        }

        public IScreen GetVenbDirectScreen()
        {
            return _venbSpecificHulpschermenContentService.GetVenbDirectScreen();
        }

        public IScreen GetKoppelingBoekhoudingScreen()
        {
            return _venbSpecificHulpschermenContentService.GetKoppelingBoekhoudingScreen();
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
            // Switches the stored language, then applies it to the current thread's cultures
            // before the restart below.
            Settings.Default.language = Settings.Default.language.GetSwitched();
            Settings.Default.language.SetToCurrentThreadCultures();

            //Very intrusive but it is the only way to change the language at runtime
            System.Windows.Application.Current.Shutdown();
            System.Windows.Forms.Application.Restart();
        }

        public bool HasVelrorelHandleiding()
        {
            // Always true, so the manual command is always offered.
            return true;
        }

        ///////////////////////
        //  Bijlagen             
        ///////////////////////
        public void ShowBijlage2043()
        {
            // Each annex command below forwards to the fiscal annex screen service; it passes no
            // arguments and checks no dossier state here.
            _fiscaleBijlagenSchermenService.ShowBijlage2043();
        }

        public void ShowBijlage275B()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage275B();
        }

        public void ShowBijlage275K()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage275K();
        }

        public void ShowBijlage276K()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage276K();
        }

        public void ShowBijlage276N()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage276N();
        }
        
        public void ShowBijlage276P()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage276P();
        }

        public void ShowBijlage275C()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage275C();
        }

        public void ShowBijlage275F()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage275F();
        }

        public void ShowBijlage275P()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage275P();
        }

        public void ShowBijlage275R()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage275R();
        }

        public void ShowBijlage275U()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage275U();
        }
      
        public void ShowBijlage275W()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage275W();
        }

        public void ShowBijlage276T()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage276T();
        }

        public void ShowBijlage276W1()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage276W1();
        }

        public void ShowBijlage276W2()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage276W2();
        }
    
        public void ShowBijlage276W3()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage276W3();
        }
    
        public void ShowBijlage276W4()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage276W4();
        }

        public void ShowBijlage328K()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage328K();
        }

        public void ShowBijlage328L()
        {
            _fiscaleBijlagenSchermenService.ShowBijlage328L();
        }

        ///////////////////////
        //  Biztax             
        ///////////////////////
        public void ShowInlichtingenOmtrentBiztaxDocument()
        {
            // Each Biztax command in this section that has a body forwards to the Biztax screen
            // service.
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

        public void ShowReleaseNotes()
        {
            // The external-program commands below delegate to the program starter, which decides
            // how each target is opened.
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
            
        }
 
        public void OpenBniVen()
        {
            _startExternalPrograms.StartBniVen();
        }

        /// <summary>
        /// Read through on every access; this class raises no change notification for it.
        /// </summary>
        public bool CanOpenModuleIjr { get { return _startExternalPrograms.HasVenbIjrExe; } }
        
        public void OpenModuleIjr()
        {
            // Passes the current dossier's file name, so the module opens the file on disk as it
            // was last saved.
            _startExternalPrograms.StartVenbIjr(_dossierPersistenceService.DossierManager.Dossier.FileName);
        }
    
        public void ShowBerekeningScreen()
        {
            // Like the other navigating commands, this needs Set to have been called first.
            _navigationService.NavigateToBerekeningGegevens();
        }
    }
}
