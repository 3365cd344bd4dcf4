/*
 * Manages one current dossier of type T through new, open and save operations, keeping its data in
 * an in-memory container that is filled from a file or written to one. Opening reads the file into
 * the container, rejects versions newer than the running assembly, and builds the dossier; files
 * of an older version become a dirty dossier with a new name and folder. Saving first writes the
 * dossier into the container and then writes the container to disk. Most public operations first
 * run the dirty check, which may show a save dialog. I/O failures are shown through the dialogs
 * object when there is one and rethrown otherwise.
 */
using System;
using System.IO;
using Velrorel.Core.Dossier;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.DossierLoader;
using Velrorel.Core.Mru;

namespace Velrorel.Core
{
    /// <summary>
    /// Event data for OnDossierChanged, carrying the dossier instance that was just assigned, which
    /// may be null.
    /// </summary>
    public class DossierChangedEventHandler<T> : EventArgs
    {
        public T Dossier { get; private set; }

        public DossierChangedEventHandler(T dossier)
        {
            Dossier = dossier;
        }
    }

    /// <summary>
    /// Dossier manager dat dossieren kan laden/opslaan
    /// </summary>
    /// <typeparam name="T">dossier T</typeparam>
    public class DossierManager<T> where T : class, IDossierFile, new()
    {
        #region Private machine

        /// <summary>
        /// Shared by every load and save: each load fills this container, and each save writes the
        /// dossier into it before it goes to disk.
        /// </summary>
        private readonly IDossierContainer _dossierContainer;
        /// <summary>
        /// Reading and writing use different objects: files are read through the chain loader, but
        /// saves always use the zipped writer.
        /// </summary>
        private readonly IDossierContainerLoader _dossierContainerLoader;
        private readonly IDossierContainerLoader _dossierContainerSaver;
        private readonly IDossierLoader<T> _loader;
        private readonly IDossierLoader<T> _ijrLoader;
        private readonly IDossierLoader<T> _preBiztaxLoader;
        private readonly IDossierIoDialogs _dossierIoDialogs;

        /// <summary>
        /// Backing field of Dossier; assign through the property so that listeners are notified.
        /// </summary>
        private T _dossier;
        private readonly string _dossierAjrExtentie;
        private readonly IDossierIdGenerator<T> _dossierIdGenerator;

        #endregion

        #region Public Members

        /// <summary>
        /// Refers to System.Action&lt;T&gt;, because the nested Action delegate below takes no type
        /// parameter.
        /// </summary>
        public Action<T> GenerateNewDossierId;

        public MruManager MruManager { get; private set; }

        public event EventHandler<DossierChangedEventHandler<T>> OnDossierChanged;

        /// <summary>
        /// Placeholder voor regeneratie dossier container 
        /// </summary>
        public IDossierContainer GetDossierContainer() => _dossierContainer;

        #endregion

        #region Public methodes

        /// <summary>
        /// Get the huidige dossier
        /// </summary>
        public T Dossier
        {
            // Assigning the same instance again raises no event; only a change of reference does.
            get { return _dossier; }
            set
            {
                if (!ReferenceEquals(_dossier, value))
                {
                    _dossier = value;
                    if (OnDossierChanged != null)
                        OnDossierChanged(this, new DossierChangedEventHandler<T>(value));
                }
            }
        }

        public DossierManager(IDossierLoader<T> loader, IDossierLoader<T> preBiztaxLoader, IDossierLoader<T> ijrLoader, IDossierIoDialogs dossierIoDialogs, MruManager mruManager, string dossierAjrExtentie, IDossierIdGenerator<T> dossierIdGenerator)
        {
            MruManager = mruManager;
            // Each manager gets its own empty container, so the dossiers of two managers never
            // share data.
            _dossierContainer = new InMemoryDossierContainer();
            // The three readers are passed in the order encrypted, old, zipped.
            _dossierContainerLoader = new DossierContainerChainLoader(
                new DossierContainerEncryptedLoader(),
                new OldDossierContainerLoader(),
                new DossierContainerZippedLoader());

            _dossierContainerSaver = new DossierContainerZippedLoader();

            _loader = loader;
            _preBiztaxLoader = preBiztaxLoader;
            _ijrLoader = ijrLoader;
            _dossierIoDialogs = dossierIoDialogs;
            _dossierAjrExtentie = dossierAjrExtentie;
            _dossierIdGenerator = dossierIdGenerator;
        }

        /// <summary>
        /// Opvraag voor een nieuw dossier
        /// 
        ///     1) dirty: save dialog
        ///     2) clear dossier container
        ///     3) Load nieuw dossier in container
        ///     
        /// </summary>
        public void New()
        {
            // A Cancel answer in the save dialog leaves the current dossier in place.
            var goForward = AskSaveWhenDirtyAndContinue();

            if (goForward)
            {
                NewDossier();
            }
        }

        /// <summary>
        /// Opvraag voor een nieuw dossier
        /// 
        ///     1) clear dossier container
        ///     2) load nieuw dossier in container
        /// 
        /// </summary>
        public void NewWithoutDirtyCheck()
        {
            // Skips the save prompt, so unsaved changes of the current dossier are discarded.
            NewDossier();
        }

        /// <summary>
        /// Opvraag voor een nieuw dossier
        /// 
        ///     1) clear dossier container
        ///     2) load nieuw dossier in container
        /// 
        /// </summary>
        public void NewWithoutDirtyCheck(Func<T> create)
        {
            // The dossier's dirty flag stays as the factory sets it and is not reset here.
            NewDossier(create);
        }
        /// <summary>
        /// Opvraag om een nieuw dossier te laden
        /// </summary>
        public void Load()
        {
            var goForward = AskSaveWhenDirtyAndContinue();
            if (goForward)
            {
                LoadWithDialog();
            }
        }

        public void Load(string fileName)
        {
            // Opens the given path without a file dialog, but only after the dirty check allows
            // it.
            var goForward = AskSaveWhenDirtyAndContinue();
            if (goForward)
                LoadDossier(fileName);
        }

        /// <summary>
        /// Opvraag om het huidige dossier op te slaan
        /// </summary>
        public void SaveAs()
        {
            // Saving under a new name needs the dialogs; without them this fails before anything
            // is written.
            if (_dossierIoDialogs == null)
            {
                throw new InvalidOperationException("IDossierIoDialogs is null");
            }

            if (_dossierIoDialogs.SaveFileDialog(Dossier.FullFileName) == DossierIoDialogResult.Ok)
            {
                // The copy saved under the new name gets a fresh id before it is written.
                _dossierIdGenerator.GenerateNewDossierId(Dossier);
                SaveDossier(_dossierIoDialogs.FileName);
            }
        }

        /// <summary>
        /// Opvraag om het huidige dossier op te slaan
        /// </summary>
        public void Save()
        {
            /// save als het dossier een bestandlocatie heeft
            /// gelijk aan save als, indien het dossier nog nooit bewaard werd
            if (Dossier.IsLoaded)
            {
                var filename = Dossier.FullFileName;

                // A loaded dossier whose file has since disappeared falls back to the save-as
                // dialog instead of recreating the old path.
                if (File.Exists(filename))
                    SaveDossier(filename);
                else
                    SaveAs();
            }
            else
                SaveAs();
        }

        /// <summary>
        /// Opvraag om het huidige dossier op te slaan
        /// </summary>
        public bool TryQuit()
        {
            return AskSaveWhenDirtyAndContinue();
        }

        #endregion

        #region Privates methodes

        /// <summary>
        /// Nieuw dossier aanmaken
        /// </summary>
        private void NewDossier()
        {
            // Cleared first so that no data from the previous file is left in the container for
            // the new dossier.
            _dossierContainer.Clear();

            var toBeLoaded = new T();
            // A brand-new dossier starts clean, so the dirty check does not prompt until it is
            // edited.
            toBeLoaded.IsDirty = false;

            Dossier = toBeLoaded;
        }

        private void NewDossier(Func<T> create)
        {
            _dossierContainer.Clear();
            Dossier = create.Invoke();
        }

        /// <summary>
        /// dossier laden via dialog
        /// </summary>
        private void LoadWithDialog()
        {
            // Without dialogs there is no way to pick a file, so the call fails at once.
            if (_dossierIoDialogs == null)
            {
                throw new InvalidOperationException("IDossierIoDialogs is null");
            }

            if (_dossierIoDialogs.OpenFileDialog() == DossierIoDialogResult.Ok)
                LoadDossier(_dossierIoDialogs.FileName);
        }

        /// <summary>
        /// dossier laden
        /// </summary>
        private void LoadDossier(string filename)
        {
            var success = HandleIoException(DossierDialogTranslations.FoutTijdensLadenDossier, () =>
            {
                // The container is filled before the version is read, because the version is taken
                // from the container.
                _dossierContainerLoader.Load(_dossierContainer, filename);

                var dossier = LoadDossierVersionChaining(_dossierContainer, filename);
                if (dossier == null)
                {
                    // overname geannuleerd: de container houdt het bestand al, dus zoals na een mislukt laden
                    NewDossier();
                    return;
                }
                Dossier = dossier;
                // The file is added to the recent-files list only once the dossier has been built
                // and assigned.
                MruManager.Add(filename);
            });

            // After a failure the container may hold a partly read file, so it is reset to an
            // empty new dossier.
            if (!success)
                NewDossier();
        }

        /// <summary>
        /// No dirty check, no error dialog and no recent-files update: exceptions reach the caller,
        /// and a cancelled takeover leaves an empty new dossier.
        /// </summary>
        public void LoadDossierSilentAndWithoutMruUpdate(string filename)
        {
            _dossierContainerLoader.Load(_dossierContainer, filename);

            var dossier = LoadDossierVersionChaining(_dossierContainer, filename);
            if (dossier == null)
            {
                NewDossier();
                return;
            }
            Dossier = dossier;
        }

        /// <summary>
        /// Aangifte laden
        /// 
        /// behandel dossier volgens versie
        ///     default:
        ///         1) laden
        ///         
        ///     IJR:
        ///         1) overname, via dialog indien beschikbaar
        ///            (dialog geannuleerd: null, er wordt niets geladen)
        ///         2) nieuw bestand met AJR-extentie
        ///         
        /// </summary>
        private T LoadDossierVersionChaining(IDossierContainer dossierContainer, string filename)
        {
            var dossierVersion = _loader.GetVersion(dossierContainer);
            // A file written by a newer program version is refused with an exception, which
            // LoadDossier turns into an error dialog.
            if (IsDossierVersionHigherThanCurrentVersion(dossierVersion))
            {
                throw new ArgumentException(string.Format(Translations.Messages.DossierVersionHogerDanVelrorelVersion, string.Format("{0}.{1}", dossierVersion.Major, dossierVersion.Minor)));
            }

            var isIjr = IsDossierVersionIjr(dossierVersion);

            // Default styles and protocol apply to current-version files; only older-version files
            // replace them below.
            var destinationStyleA = DossierLoaderAangifteOvernameStyle.Alles;
            var destinationStyleB = DossierLoaderFiscaleBijlagenOvernameStyle.Alles;
            var berekeningsprotocol = Domain.Berekeningsprotocol.HervormingVenbVanaf2019;

            if (isIjr)
            {
                // With dialogs the user picks the takeover options; without them fixed conversion
                // styles are used and the default protocol is kept.
                if (_dossierIoDialogs != null)
                {
                    string contactpersoon;
                    DossierLoaderFiscaleBijlagenOvernameStyle fiscaleBijlagenStyle;

                    // The dialog also supplies the calculation protocol through its last out
                    // parameter; a false result means the user cancelled.
                    if (!_dossierIoDialogs.TryOvernameFiscaleBijlagenDialog(filename, true,
                        out contactpersoon, out fiscaleBijlagenStyle, out berekeningsprotocol))
                        return null;

                    destinationStyleB = fiscaleBijlagenStyle;
                    destinationStyleA = DossierLoaderAangifteOvernameStyle.Overname;
                }
                else
                {
                    destinationStyleB = DossierLoaderFiscaleBijlagenOvernameStyle.Conversie;
                    destinationStyleA = DossierLoaderAangifteOvernameStyle.Overname;
                }
            }

            var dossier = _loader.Load(dossierContainer, destinationStyleA, destinationStyleB, berekeningsprotocol);

            // An older-version file is not overwritten: it gets the same base name with the
            // configured extension in the configured data folder, and is marked dirty so that it
            // still has to be saved there.
            if (isIjr)
            {
                dossier.FileName = Path.GetFileNameWithoutExtension(filename) + "." + _dossierAjrExtentie;
                dossier.FullFileName = Path.Combine(WelmeNex.Velrorel.Utility.Settings.Default.DataMapAjrVenb, dossier.FileName);
                dossier.IsDirty = true;
            }
            else
            {
                // A current-version file keeps its own path and starts clean.
                dossier.FullFileName = filename;
                dossier.FileName = Path.GetFileName(filename);
                dossier.IsDirty = false;
            }

            return dossier;
        }

        private static bool IsDossierVersionHigherThanCurrentVersion(Version dossierVersion)
        {
            // A dossier is refused only when its version is more recent than the running
            // assembly's version.
            return dossierVersion.IsMoreRecentThan(WelmeNex.Velrorel.Utility.VelrorelVersion.AssemblyVersion);
        }

        private static bool IsDossierVersionIjr(Version dossierVersion)
        {
            // The major version is compared with the configured year minus 2007; for example, with
            // a setting of 2020 the limit is 13, so version 12.4 counts as older and 13.0 does
            // not.
            return dossierVersion.Major < WelmeNex.Velrorel.Utility.Settings.Default.AJR - 2007;
        }

        private void SaveDossier(string filename)
        {
            var success = HandleIoException(DossierDialogTranslations.FoutTijdensOpslaanDossier, () =>
            {
                // The dossier is written into the container first, and the container is then
                // written to the file; the order matters because the file holds only what the
                // container has.
                _loader.Save(_dossierContainer, Dossier);
                _dossierContainerSaver.Save(_dossierContainer, filename);

                // Path, recent-files entry and clean state change only when both writes succeeded.
                Dossier.FullFileName = filename;
                Dossier.FileName = Path.GetFileName(filename);
                MruManager.Add(filename);
                Dossier.IsDirty = false;
            });

            // After a failed save the dossier is marked dirty, so the next dirty check asks again.
            if (!success) Dossier.IsDirty = true;
        }

        #endregion

        #region Untested Code
        /// <summary>
        /// Called when focus is lost
        /// </summary>
        public void AskToSaveDossierWhenFocusIsGone()
        {
            // The answer is ignored here; a cancel does not stop anything.
            AskSaveWhenDirtyAndContinue();
        }

        /// <summary>
        /// Opvraag om dossier te saven
        /// Indien een dossier opgehaald kan worden,
        /// geef positieve uitslag terug
        /// </summary>
        private bool AskSaveWhenDirtyAndContinue()
        {
            // With no dossier, or a clean one, there is nothing to save and the caller may go on.
            if (Dossier == null || !Dossier.IsDirty) return true;

            if (_dossierIoDialogs == null)
            {
                throw new InvalidOperationException("IDossierIoDialogs is null");
            }

            // The dialog suggests a file name from the dossier, and the path the user picks
            // becomes the save target.
            var answer = _dossierIoDialogs.SaveCurrentDialog(Dossier.GetSuggestedFileName());
            if (answer == DossierIoDialogResult.Ok)
                SaveDossier(_dossierIoDialogs.FileName);

            // The result depends only on the answer: any answer other than Cancel, including
            // declining to save, lets the caller continue.
            return (answer != DossierIoDialogResult.Cancel);
        }

        /// <summary>
        /// Handle io exceptions
        /// </summary>
        /// <returns>true when succeeded</returns>
        private bool HandleIoException(string caption, Action action)
        {
            // Every exception is caught, not only I/O ones.
            try
            {
                action();
            }
            catch (Exception exception) // UnauthorizedAccessException: with access denied,... FileNotFoundException,...
            {
                if (_dossierIoDialogs == null)
                {
                    // Without dialogs the error cannot be shown, so it is rethrown with its
                    // original stack trace.
                    throw;
                }

                _dossierIoDialogs.ShowError(caption, exception.Message, exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inside this class the nested delegate hides System.Action, so HandleIoException takes
        /// this parameterless type, and lambdas convert to it.
        /// </summary>
        private delegate void Action();

        #endregion
    }
}
