/*
 * Drives the screen that links GrootboekRekening entries, read from an accounting file or built
 * from Exact Online balance entries, to the RubriekIds of a KoppelingMetBoekhoudingPlan. Set must
 * be called first. It stores the link and its plan, builds the VerworpenUitgaven and
 * AndereRubrieken mapping screens with a tab navigation over them, and wires their link and unlink
 * events into the plan. The file and Exact Online import paths end in
 * ImportOrSyncNewKoppelingMetBoekhouding, which asks the user whether to sync an existing link or
 * reload it. IsKoppelingActive is only a pending flag until Deactivate(bool) writes it to the link
 * and updates the service.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Biztax.ViewModels.Importers;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Dialogs.ViewModels;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Settings = WelmeNex.Velrorel.Utility.Settings;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.Hulpschermen;

namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding
{
    public class KoppelingMetBoekhoudingViewModel : ToolWindowContentScreen, IKoppelingMetBoekhoudingViewModel
    {
        private readonly IFactory<IKoppelingBoekhoudingKoppelingViewModel> _koppelingBoekhoudingKoppelingViewModelFactory;
        private readonly IExactOnlineImportSettingsViewModel _exactOnlineImportSettingsViewModel;
        private readonly IVelrorelToolWindowViewModel _toolWindowVm;
        private readonly IWindowManager _windowManager;
        private readonly IFiscaleBijlageTabNavigationControlViewModelFactory _navigationFactory;
        private readonly IAangifteWithKoppelingMetBoekhoudingService _aangifteWithKoppelingMetBoekhoudingService;
        private readonly IKoppelingMetBoekhoudingAanmakenViewModel _koppelingMetBoekhoudingAanmakenViewModel;
        private readonly IMessageBoxDialogs _msgBoxDialogs;

        /// <summary>
        /// Assigned only in Set; LoadFileContents uses it, so file loading needs Set to have run.
        /// </summary>
        private GrootboekRekeningFromFileLoaderFactory _grootboekRekeningFromFileLoaderFactory;
        private bool _doesBoekhoudKoppelingFileExist;
        public IKoppelingMetBoekhouding KoppelingMetBoekhouding { get; private set; }
        public IKoppelingMetBoekhoudingPlanVenb KoppelingMetBoekhoudingPlan { get; set; }

        /// <summary>
        /// Refreshed only by the Filename change handler wired in Set, so it keeps false until the
        /// link's Filename changes.
        /// </summary>
        public bool DoesBoekhoudKoppelingFileExist
        {
            get { return _doesBoekhoudKoppelingFileExist; }
            set
            {
                // Unlike the other setters here, this one notifies even when the value is
                // unchanged.
                _doesBoekhoudKoppelingFileExist = value;
                NotifyOfPropertyChange(() => DoesBoekhoudKoppelingFileExist);
            }
        }

        private IKoppelingBoekhoudingKoppelingViewModel _activeScreen;

        private IKoppelingBoekhoudingKoppelingViewModel _vuRubriekenKoppelingScreen;
        private IKoppelingBoekhoudingKoppelingViewModel _andereRubriekenKoppelingScreen;
        /// <summary>
        /// Remembers which VerworpenUitgaven screen instance already has its event handlers
        /// attached, so handlers are added once per instance created in Set.
        /// </summary>
        private IKoppelingBoekhoudingKoppelingViewModel _koppelEventsScreen;
        private bool _isKoppelingActive;

        public IKoppelingBoekhoudingKoppelingViewModel ActiveScreen
        {
            get { return _activeScreen; }
            set
            {
                _activeScreen = value;
                NotifyOfPropertyChange(() => ActiveScreen);
            }
        }
        private IFiscaleBijlageTabNavigationControlViewModel _navigationScreen;
        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen
        {
            get { return _navigationScreen; }
            private set
            {
                if (Equals(value, _navigationScreen)) return;
                _navigationScreen = value;
                NotifyOfPropertyChange(() => NavigationScreen);
            }
        }

        public KoppelingMetBoekhoudingViewModel(IFactory<IKoppelingBoekhoudingKoppelingViewModel> koppelingBoekhoudingKoppelingViewModelFactory,
                                                IExactOnlineImportSettingsViewModel exactOnlineImportSettingsViewModel,
                                                IVelrorelToolWindowViewModel toolWindowVm,
                                                IWindowManager windowManager,                                                
                                                IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory,
                                                IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService,
                                                IKoppelingMetBoekhoudingAanmakenViewModel koppelingMetBoekhoudingAanmakenViewModel,
                                                IMessageBoxDialogs msgBoxDialogs)
        {
            // Only this dependency is checked; the others are stored as given.
            if (toolWindowVm == null) throw new ArgumentNullException("toolWindowVm");

            _koppelingBoekhoudingKoppelingViewModelFactory = koppelingBoekhoudingKoppelingViewModelFactory;
            _exactOnlineImportSettingsViewModel = exactOnlineImportSettingsViewModel;
            _toolWindowVm = toolWindowVm;
            _windowManager = windowManager;
            _navigationFactory = navigationFactory;
            _aangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
            _koppelingMetBoekhoudingAanmakenViewModel = koppelingMetBoekhoudingAanmakenViewModel;
            _msgBoxDialogs = msgBoxDialogs;
        }


        protected override void OnActivate()
        {
            base.OnActivate();
            // The creation view model follows this screen's lifecycle: activated here and closed
            // in OnDeactivate before the base call.
            _koppelingMetBoekhoudingAanmakenViewModel.Activate();
        }

        protected override void OnDeactivate(bool close)
        {
            _koppelingMetBoekhoudingAanmakenViewModel.Deactivate(true);
            base.OnDeactivate(close);
        }

        /// <summary>
        /// Each call creates fresh mapping screens, so SetDataForKoppelingScreens sees a new
        /// instance and wires the plan handlers again.
        /// </summary>
        public void Set(IKoppelingMetBoekhouding koppelingMetBoekhouding, GrootboekRekeningFromFileLoaderFactory grootboekRekeningFromFileLoaderFactory)
        {
            if (koppelingMetBoekhouding == null) throw new ArgumentNullException("koppelingMetBoekhouding");

            KoppelingMetBoekhouding = koppelingMetBoekhouding;
            // Cached so SetDataForKoppelingScreens can read both sub-plans on every refresh.
            KoppelingMetBoekhoudingPlan = KoppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan;
            _grootboekRekeningFromFileLoaderFactory = grootboekRekeningFromFileLoaderFactory;

            _vuRubriekenKoppelingScreen = _koppelingBoekhoudingKoppelingViewModelFactory.Create();
            _vuRubriekenKoppelingScreen.DisplayName = KoppelingMetBoekhoudingTxt.VerworpenUitgaven;
            _andereRubriekenKoppelingScreen = _koppelingBoekhoudingKoppelingViewModelFactory.Create();
            _andereRubriekenKoppelingScreen.DisplayName = KoppelingMetBoekhoudingTxt.AndereRubrieken;


            // The screens must be filled before they are wrapped in navigation items.
            SetDataForKoppelingScreens();

            NavigationScreen = _navigationFactory.Create(new[]
                                                {
                                                    new FiscaleBijlageTabNavigationItem(KoppelingMetBoekhoudingTxt.VerworpenUitgaven,_vuRubriekenKoppelingScreen),
                                                    new FiscaleBijlageTabNavigationItem(KoppelingMetBoekhoudingTxt.AndereRubrieken,_andereRubriekenKoppelingScreen)
                                                }, KoppelingMetBoekhoudingTxt.KoppelingMet);
            // The first tab is selected and ActiveScreen set to the matching screen, so the view
            // opens on VerworpenUitgaven.
            NavigationScreen.NavigationItems[0].Select();

            ActiveScreen = _vuRubriekenKoppelingScreen;

            IsKoppelingActive = koppelingMetBoekhouding.IsActive;
            // Every Set call adds one more handler to the same link object if it is passed again.
            KoppelingMetBoekhouding.PropertyChanged += (sender, args) =>
                                                        {
                                                            var propertyName = args.PropertyName;
                                                            switch (propertyName)
                                                            {
                                                                case "Filename":
                                                                    // After an Exact Online import Filename becomes
                                                                    // "Exact Online", which is not a path, so this flag
                                                                    // turns false.
                                                                    DoesBoekhoudKoppelingFileExist = File.Exists(KoppelingMetBoekhouding.Filename);
                                                                    break;
                                                            }
                                                        };
        }
        #region IKoppelingMetBoekhoudingViewModel Members
        /// <summary>
        /// Pending state only; Deactivate(bool) copies it to KoppelingMetBoekhouding.IsActive.
        /// </summary>
        public bool IsKoppelingActive
        {
            get { return _isKoppelingActive; }
            set
            {
                if (value.Equals(_isKoppelingActive)) return;
                _isKoppelingActive = value;
                NotifyOfPropertyChange(() => IsKoppelingActive);
            }
        }

        /// <summary>
        /// Shows the creation dialog with the Exact Online importer limited to balance data, acts
        /// on the chosen method, and restores the full importer at the end.
        /// </summary>
        public void ActiveerKoppeling()
        {
            _koppelingMetBoekhoudingAanmakenViewModel.UseExactOnlineImporterEnkelVoorBalans();            
            _toolWindowVm.Set(KoppelingMetBoekhoudingTxt.KoppelingBoekhoudingAanmaken, _koppelingMetBoekhoudingAanmakenViewModel);
            // A null dialog result counts as cancelled.
            bool hasDialogResult = _windowManager.ShowDialog(_toolWindowVm) ?? false;
            // Starts false, so cancelling sets IsKoppelingActive to false even if it was true
            // before.
            var newIsActive = false;
            if (hasDialogResult)
            {
                switch (_koppelingMetBoekhoudingAanmakenViewModel.KoppelingMethode)
                {
                    case KoppelingMetBoekhoudingMethodes.Bestand:
                        // The link is marked active even when the chosen file does not exist; only
                        // the load is skipped.
                        if (_koppelingMetBoekhoudingAanmakenViewModel.KoppelingBestandExists)
                            WijzigBoekhoudBestand(_koppelingMetBoekhoudingAanmakenViewModel.KoppelingBestand);
                        newIsActive = true;
                        break;

                    case KoppelingMetBoekhoudingMethodes.ExactOnline:
                        var exactOnlineGrootboekRekeningFromFileLoader = _exactOnlineImportSettingsViewModel.ExactOnlineBalansEntries;
                        // Without balance entries from the Exact Online settings, the link stays
                        // inactive and nothing is imported.
                        if (exactOnlineGrootboekRekeningFromFileLoader != null)
                        {
                            newIsActive = true;
                            ImportExactOnline(_exactOnlineImportSettingsViewModel.ExactOnlineBalansEntries);
                            // Refreshes the screens here; the file path does this inside
                            // WijzigBoekhoudBestand.
                            SetDataForKoppelingScreens();
                        }
                        break;
                }
            }
            IsKoppelingActive = newIsActive;
            // Restores the full importer so later use of the creation view model is not limited to
            // balance data.
            _koppelingMetBoekhoudingAanmakenViewModel.UseFullExactOnlineImporter();
        }

        public void ImportExactOnline(IList<ExactOnlineBalansEntry> balansEntries)
        {
            // Passes the sync prompt and error dialog of this screen as the callbacks.
            ShowExactOnlineKoppelingDialog(balansEntries, CanSyncKoppeling, OnError);
        }

        public void ShowExactOnlineKoppelingDialog(IList<ExactOnlineBalansEntry> balansEntries, Func<bool> syncKoppeling, Action<string, string> onError)
        {
            IList<GrootboekRekening> newGrootboekRekeningen = CreateGrootboekRekeningen(balansEntries);
            ImportOrSyncNewKoppelingMetBoekhouding(newGrootboekRekeningen, syncKoppeling, onError);

            // Set after the import so the Filename handler runs once the data is in place.
            KoppelingMetBoekhouding.Filename = "Exact Online";
        }

        public void WijzigBoekhoudBestand(string fileName)
        {
            // Screens are refreshed even when LoadFile skipped a missing file.
            LoadFile(fileName, CanSyncKoppeling, OnError);
            SetDataForKoppelingScreens();
        }

        public void DeactiveerKoppeling()
        {
            // Only clears the pending flag; the link and the service are updated in
            // Deactivate(bool).
            IsKoppelingActive = false;
        }

        #endregion

        /// <summary>
        /// Reads both sub-plans anew and hands each screen its unlinked accounts, all RubriekIds
        /// and GetGrootboekRekeningen as a delegate, so screens can query the plan later.
        /// </summary>
        private void SetDataForKoppelingScreens()
        {
            IKoppelingPlan planVu = KoppelingMetBoekhoudingPlan.KoppelingPlanVerworpenUitgaven;
            IKoppelingPlan planAndereRubrieken = KoppelingMetBoekhoudingPlan.KoppelingPlanAndereRubrieken;
            // True on the first call after Set builds new screens and false on later refreshes.
            // For example Set gives true, and a later ActiveerKoppeling refresh gives false, so
            // handlers are not doubled.
            var wireEvents = _koppelEventsScreen != _vuRubriekenKoppelingScreen;
            _koppelEventsScreen = _vuRubriekenKoppelingScreen;

            _vuRubriekenKoppelingScreen.Set(planVu.GetOngekoppeldeRekeningen(),
                                            planVu.GetAllRubriekIds(),
                                            planVu.GetGrootboekRekeningen);
            // Each handler captures the plan object read in this call.
            if (wireEvents)
            _vuRubriekenKoppelingScreen.KoppelEvent += (sender, args) =>
                                                        {
                                                            foreach (var grootboekRekening in args.Rekeningen)
                                                            {
                                                                // Every account in the event is linked to the single
                                                                // RubriekId carried by the event.
                                                                planVu.Koppel(args.RubriekId, grootboekRekening);
                                                            }
                                                        };
            if (wireEvents)
            _vuRubriekenKoppelingScreen.OntkoppelEvent += (sender, args) =>
                                                        {
                                                            foreach (var grootboekRekening in args.Rekeningen)
                                                            {
                                                                // Unlinking needs only the account, not a RubriekId.
                                                                planVu.Ontkoppel(grootboekRekening);
                                                            }
                                                        };

            _andereRubriekenKoppelingScreen.Set(planAndereRubrieken.GetOngekoppeldeRekeningen(),
                planAndereRubrieken.GetAllRubriekIds(),
                planAndereRubrieken.GetGrootboekRekeningen);
            // Uses the same flag because both screens are created together in Set.
            if (wireEvents)
            _andereRubriekenKoppelingScreen.KoppelEvent += (sender, args) =>
                                                            {
                                                                foreach (var grootboekRekening in args.Rekeningen)
                                                                {
                                                                    planAndereRubrieken.Koppel(args.RubriekId, grootboekRekening);
                                                                }
                                                            };
            if (wireEvents)
            _andereRubriekenKoppelingScreen.OntkoppelEvent += (sender, args) =>
                                                            {
                                                                foreach (var grootboekRekening in args.Rekeningen)
                                                                {
                                                                    planAndereRubrieken.Ontkoppel(grootboekRekening);
                                                                }
                                                            };
        }

        /// <summary>
        /// Joins the message and inner message with a blank line and shows them in a 500-wide
        /// dialog.
        /// </summary>
        private void OnError(string msg, string innermsg)
        {
            var error = new SyncBoekhoudingMisluktErrorDialogViewModel();
            error.Set(msg + "\n\n" + innermsg);
            ShowDialog(Velrorel.Core.Resources.Translations.Vennootschappen.Messages.ExcSyncBoekhoudingCaption, error, 500);
        }

        /// <summary>
        /// Returns the user's answer from the modal dialog, captured by the closing handler.
        /// Closing without a result leaves false.
        /// </summary>
        private bool CanSyncKoppeling()
        {
            var result = false;
            var reedsGebeurd = new KoppelingBoekhoudingReedsGebeurdDialogViewModel();
            reedsGebeurd.OnToolWindowTryClosing += (sender, args) =>
                                                    {
                                                        if (args.Result.HasValue)
                                                            result = args.Result.Value;
                                                    };
            ShowDialog(Core.Resources.Translations.Vennootschappen.Messages.KoppelingBoekhoudingCaption, reedsGebeurd, 420);
            return result;
        }


        /// <summary>
        /// The factory chooses a loader from the filename; a null name throws before that.
        /// </summary>
        public IList<GrootboekRekening> LoadFileContents(string filename)
        {
            if (filename == null) throw new ArgumentNullException("filename");

            var loader = _grootboekRekeningFromFileLoaderFactory.Create(filename);
            return loader.Load(filename);
        }

        public string GetKoppelingMetBoekhoudingDefaultFolder()
        {
            var folder = Settings.Default.LinkMap;
            // Same LinkMap to DataMap fallback as the importer screens.
            if (!Directory.Exists(folder))
                folder = Settings.Default.DataMap;
            return folder;
        }

        /// <summary>
        /// Load with synch. So new entries and unused are removed
        /// </summary>
        /// <param name="filename"></param>
        public void LoadFile(string filename, Func<bool> syncKoppeling, Action<string, string> onError)
        {
            // Filename is stored before the existence check, so a missing path is still recorded
            // and the file flag becomes false.
            KoppelingMetBoekhouding.Filename = filename;
            if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
            {
                var rekeningen = LoadFileContents(filename);
                var isAdsolut = IsAdsolutFile(filename);
                // WinstVerlies accounts are added unless the file is recognised as Adsolut.
                KoppelingMetBoekhouding.ShouldAddWinstVerliesRekeningen = !isAdsolut;
                ImportOrSyncNewKoppelingMetBoekhouding(rekeningen, syncKoppeling, onError);
            }
        }

        private bool IsAdsolutFile(string filename)
        {
            // The check is case-sensitive: "data.XML" returns false without the file being opened.
            if (!filename.EndsWith(".xml"))
            {
                return false;
            }
            var loader = new GrootboekRekeningenFromXmlFileLoader(_msgBoxDialogs);
            return loader.IsAdsolutFile(filename);
        }

        /// <summary>
        /// Always syncs without asking and without the error callback, so exceptions reach the
        /// caller.
        /// </summary>
        public void SyncWithFile()
        {
            var filename = KoppelingMetBoekhouding.Filename;
            if (!string.IsNullOrEmpty(filename) && File.Exists(filename))
            {
                var rekeningen = LoadFileContents(filename);
                KoppelingMetBoekhouding.Sync(rekeningen);
            }
        }

        /// <summary>
        /// Load without synch. So new entries and unused are staying
        /// </summary>
        /// <param name="filename"></param>
        public void Load(string filename)
        {
            // Reading happens before Filename is set, so a failing read leaves the old Filename.
            var rekeningen = LoadFileContents(filename);
            KoppelingMetBoekhouding.Filename = filename;
            KoppelingMetBoekhouding.Load(rekeningen);
        }


        /// <summary>
        /// If a link exists and the user agrees, Sync is used; if the user declines or closes the
        /// prompt, Load is used. With no link, Load runs without asking. Any exception goes to
        /// onError with its inner message or an empty string.
        /// </summary>
        public void ImportOrSyncNewKoppelingMetBoekhouding(IList<GrootboekRekening> rekeningen, Func<bool> syncKoppeling, Action<string, string> onError)
        {
            try
            {
                if (KoppelingMetBoekhouding.HasKoppeling)
                {
                    if (syncKoppeling.Invoke())
                    {
                        //Sync
                        KoppelingMetBoekhouding.Sync(rekeningen);
                    }
                    else
                    {
                        KoppelingMetBoekhouding.Load(rekeningen);
                    }
                }
                else
                {
                    //Load
                    KoppelingMetBoekhouding.Load(rekeningen);
                }
            }
            catch (Exception e)
            {
                onError.Invoke(e.Message, e.InnerException != null ? e.InnerException.Message : string.Empty);
            }
        }

        /// <summary>
        /// Converts each Exact Online entry through GrootboekRekening.From, keeping input order;
        /// empty input gives an empty list.
        /// </summary>
        private static IList<GrootboekRekening> CreateGrootboekRekeningen(IEnumerable<ExactOnlineBalansEntry> entries)
        {
            var rekeningen = new List<GrootboekRekening>();
            
            foreach (var entry in entries)
            {
                rekeningen.Add(GrootboekRekening.From(entry));
            }

            return rekeningen;
        }

        /// <summary>
        /// Removes the link only if the confirmation dialog closes with a true result.
        /// </summary>
        public void VerwijderBoekhoudBestand()
        {
            var verwijderen = new KoppelingBoekhoudingVerwijderenDialogViewModel();
            verwijderen.OnToolWindowTryClosing += (sender, args) =>
                {
                    if (args.Result.HasValue)
                    {
                        var result = args.Result.Value;
                        if (result)
                            KoppelingMetBoekhouding.Remove();
                    }
                };
            ShowDialog(Core.Resources.Translations.Vennootschappen.Messages.KoppelingBoekhoudingCaption, verwijderen, 420);            
        }

        /// <summary>
        /// Copies the pending flag to the link and updates the service. When enabled, AfterEnable
        /// runs before WhileKoppelingIsActive; when disabled, AfterDisable runs. This happens even
        /// if the state did not change.
        /// </summary>
        public void Deactivate(bool close)
        {
            IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService = _aangifteWithKoppelingMetBoekhoudingService;
            if (IsKoppelingActive)
            {
                KoppelingMetBoekhouding.IsActive = true;
                aangifteWithKoppelingMetBoekhoudingService.UpdateAangifteAfterEnable();
                aangifteWithKoppelingMetBoekhoudingService.UpdateAangifteWhileKoppelingIsActive();
            }
            else
            {
                KoppelingMetBoekhouding.IsActive = false;
                aangifteWithKoppelingMetBoekhoudingService.UpdateAangifteAfterDisable();
            }
        }

        public void Commit()
        {
            // Closes this screen with a positive result.
            TryClose(true);
        }

        /// <summary>
        /// Reuses the one injected tool window, replacing its title and content, and shows it
        /// modally at the given width and a fixed height of 200.
        /// </summary>
        private void ShowDialog(string title, IToolWindowContentScreen screen, int width)
        {
            _toolWindowVm.Set(title, screen);
            _windowManager.ShowDialog(_toolWindowVm, null, new Dictionary<string, object>
                                                                {
                                                                    {"ResizeMode", ResizeMode.NoResize},
                                                                    {"ShowMaxRestoreButton", true},
                                                                    {"Width", width},
                                                                    {"Height", 200},
                                                                    {"WindowStartupLocation", WindowStartupLocation.CenterOwner},
                                                                });
        }
    }
}
