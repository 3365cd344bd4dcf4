/*
 * Backs a settings screen where the user chooses between two stored data map locations, sees the
 * derived bin, data, ijr and local-settings folders, and gets existence checks on some of them.
 * The constructor reads the current data map and both locations. It activates the location that
 * matches case-insensitively, or otherwise adopts the current data map as location 1. After
 * construction, each change of CurrentDataMapLocation refreshes the folder info and is written to
 * Settings.Default.DataMap through a PropertyChanged handler. Folder pickers, folder windows and
 * the bug report form are opened on request.
 */
namespace Velrorel.Core.WPF.UserControls.ViewModels.Common
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Windows.Input;
    using Core.Resources.Translations.Common;
    using Core.Services;
    using Core.Services.FileSystemServices;
    using Core.Services.Wrappers;
    using Core.WPF.Dialogs;
    using Core.WPF.Windows.ViewModels;
    using WelmeNex.Velrorel.Utility;

    /// <summary>
    /// Settings tab viewmodel.
    /// </summary>
    public class InstellingenViewModel : ToolWindowContentScreen, IDataErrorInfo, IInstellingenViewModel
    {
        private readonly IVelrorelFolderDialogs _velrorelFolderDialogs;
        /// <summary>
        /// Backing fields for the bindable properties below; most setters skip notification when
        /// the value is unchanged.
        /// </summary>
        private string _currentDataMapLocation;
        private string _location1;
        private string _location2;
        private string _ajrMapLocation;
        private string _ijrMapLocation;
        private bool _isOntwikkelaarInfoVisible;
        private string _binMapLocation;
        private string _localSettingsLocation;
        private bool _isLocation1Active;
        private bool _isLocation2Active;
        /// <summary>
        /// Written only by the Location1Text/Location2Text setters; the getters build their text
        /// from _location1/_location2 instead.
        /// </summary>
        private string _location1Text;
        private string _location2Text;
        private readonly IDirectoryService _directoryService;
        private readonly ILocalVelrorelSettingsNameProviderWrapper _localVelrorelSettingsNameProviderWrapper;
        private readonly ISettingsWrapper _settingsWrapper;
        private readonly IFileService _fileService;
        private readonly IFileManagerWrapper _fileManagerWrapper;
        private readonly IStartExternalPrograms _externalProgramWrapper;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="velrorelUtilityWrappers">The velrorel utility wrappers.</param>
        /// <param name="filesystemService">The filesystem service.</param>
        /// <param name="velrorelFolderDialogs">The folder dialogs.</param>
        /// <exception cref="System.ArgumentNullException">
        /// Will be thrown when one of the parameters is null
        /// </exception>
        public InstellingenViewModel(
            IVelrorelUtilityWrappersProxy velrorelUtilityWrappers,
            IFilesystemService filesystemService,
            IVelrorelFolderDialogs velrorelFolderDialogs)
        {
            if (velrorelUtilityWrappers == null) throw new ArgumentNullException("velrorelUtilityWrappers");
            if (filesystemService == null) throw new ArgumentNullException("filesystemService");
            if (velrorelFolderDialogs == null) throw new ArgumentNullException("velrorelFolderDialogs");

            // All collaborators are taken out of the two aggregate services once here, and every
            // later call goes through these fields.
            _fileManagerWrapper = velrorelUtilityWrappers.FileManagerWrapper;
            _localVelrorelSettingsNameProviderWrapper = velrorelUtilityWrappers.LocalVelrorelSettingsNameProviderWrapper;
            _settingsWrapper = velrorelUtilityWrappers.SettingsWrapper;
            _externalProgramWrapper = velrorelUtilityWrappers.ExternalProgramWrapper;

            _directoryService = filesystemService.DirectoryService;
            _fileService = filesystemService.FileService;
            _velrorelFolderDialogs = velrorelFolderDialogs;

            // Assigning through the property notifies and runs UpdateMapInfo. The handler that
            // writes Settings.Default.DataMap is attached only at the end, so no value set during
            // construction is written back there.
            CurrentDataMapLocation = _settingsWrapper.GetDataMap();

            // Stored locations pass through FormatPath, so an unset location stored as a lone
            // backslash shows the NietIngesteld text and will not match a real data map path.
            Location1 = FormatPath(_fileManagerWrapper.GetLocation1());
            Location2 = FormatPath(_fileManagerWrapper.GetLocation2());

            // Matching is case-insensitive: a data map of c:\data\ selects a Location1 of
            // C:\DATA\. When neither matches, SetDefaultSettings makes the current data map
            // location 1 and marks location 2 as not set.
            if (SamePath(CurrentDataMapLocation, Location1))
            {
                ActivateLocation1();
            }
            else if (SamePath(CurrentDataMapLocation, Location2))
            {
                ActivateLocation2();
            }
            else
            {
                SetDefaultSettings();
            }

            // Ensures the folder info is filled even when GetDataMap returned null, because the
            // CurrentDataMapLocation setter then saw no change and skipped UpdateMapInfo.
            UpdateMapInfo();

            // The developer info starts visible only when the settings wrapper reports a
            // developer, but OnKeyPress lets F12 toggle it for anyone.
            IsOntwikkelaarInfoVisible = _settingsWrapper.IsOntwikkelaar();

            // Handles every later change of the active data map: the new value is stored in
            // Settings.Default.DataMap and the folder info is refreshed, in addition to the
            // UpdateMapInfo call in the setter.
            PropertyChanged += (sender, args) =>
            {
                switch (args.PropertyName)
                {
                    case "CurrentDataMapLocation":
                        Settings.Default.DataMap = CurrentDataMapLocation;
                        UpdateMapInfo();
                        break;
                }
            };

        }

        /// <summary>
        /// Unlike the other properties, this setter notifies even when the value is unchanged;
        /// within this class it is set only by UpdateMapInfo from GetDataMapIjrvb.
        /// </summary>
        public string IjrMapLocation
        {
            get { return _ijrMapLocation; }
            set
            {
                _ijrMapLocation = value;
                NotifyOfPropertyChange("IjrMapLocation");
            }
        }

        /// <summary>
        /// Gets or sets whether the developer info is visible.
        /// </summary>
        /// <value>Whether the developer info is visible.</value>
        public bool IsOntwikkelaarInfoVisible
        {
            get { return _isOntwikkelaarInfoVisible; }
            set
            {
                if (value.Equals(_isOntwikkelaarInfoVisible)) return;
                _isOntwikkelaarInfoVisible = value;
                NotifyOfPropertyChange(() => IsOntwikkelaarInfoVisible);
            }
        }

        /// <summary>
        /// Gets or sets the data map location.
        /// </summary>
        public string CurrentDataMapLocation
        {
            get { return _currentDataMapLocation; }
            set
            {
                // Plain string equality: a value that differs only in case counts as a change, so
                // it notifies and refreshes the folder info.
                if (value == _currentDataMapLocation) return;
                _currentDataMapLocation = value;
                NotifyOfPropertyChange(() => CurrentDataMapLocation);
                UpdateMapInfo();
            }
        }

        /// <summary>
        /// Gets or sets the location1.
        /// </summary>
        public string Location1
        {
            get { return _location1; }
            set
            {
                if (value == _location1) return;
                _location1 = value;
                NotifyOfPropertyChange(() => Location1);
                // Location1Text is computed from _location1, so its binding must be told to
                // refresh whenever Location1 changes.
                NotifyOfPropertyChange(() => Location1Text);
            }
        }

        /// <summary>
        /// Gets or sets the location2.
        /// </summary>
        public string Location2
        {
            get { return _location2; }
            set
            {
                if (value == _location2) return;
                _location2 = value;
                NotifyOfPropertyChange(() => Location2);
                NotifyOfPropertyChange(() => Location2Text);
            }
        }

        /// <summary>
        /// Gets or sets whether or not location1 is active.
        /// </summary>
        public bool IsLocation1Active
        {
            get { return _isLocation1Active; }
            set
            {
                if (value.Equals(_isLocation1Active)) return;
                _isLocation1Active = value;
                NotifyOfPropertyChange(() => IsLocation1Active);
            }
        }

        /// <summary>
        /// Gets or sets whether or not location2 is active.
        /// </summary>
        public bool IsLocation2Active
        {
            get { return _isLocation2Active; }
            set
            {
                if (value.Equals(_isLocation2Active)) return;
                _isLocation2Active = value;
                NotifyOfPropertyChange(() => IsLocation2Active);
            }
        }

        /// <summary>
        /// Gets or sets the locations text.
        /// </summary>
        public string Location1Text
        {
            // Example: with Location1 set to D:\Data the text is D:\Data followed by
            // LocatieText(1), such as "D:\Data (<Locatie> 1)".
            get { return _location1 + LocatieText(1); }
            set
            {
                if (value == _location1Text) return;
                _location1Text = value;
                NotifyOfPropertyChange(() => Location1Text);
            }
        }

        /// <summary>
        /// Gets or sets the location2 text.
        /// </summary>
        public string Location2Text
        {
            get { return _location2 + LocatieText(2); }
            set
            {
                if (value == _location2Text) return;
                _location2Text = value;
                NotifyOfPropertyChange(() => Location2Text);
            }
        }

        /// <summary>
        /// Gets or sets the bin map location.
        /// </summary>
        public string BinMapLocation
        {
            get { return _binMapLocation; }
            set
            {
                if (value == _binMapLocation) return;
                _binMapLocation = value;
                NotifyOfPropertyChange(() => BinMapLocation);
            }
        }

        /// <summary>
        /// Gets or sets the ajr map location.
        /// </summary>
        public string AjrMapLocation
        {
            get { return _ajrMapLocation; }
            set
            {
                if (value == _ajrMapLocation) return;
                _ajrMapLocation = value;
                NotifyOfPropertyChange(() => AjrMapLocation);
            }
        }

        /// <summary>
        /// Gets or sets the local map location.
        /// </summary>
        public string LocalSettingsLocation
        {
            get { return _localSettingsLocation; }
            set
            {
                if (value == _localSettingsLocation) return;
                _localSettingsLocation = value;
                NotifyOfPropertyChange(() => LocalSettingsLocation);
            }
        }

        private string _lastError = "";
        /// <summary>
        /// IDataErrorInfo indexer. Only the three folder properties are validated, each by checking
        /// that its directory exists, and any other property name returns an empty string, meaning
        /// no error. _lastError is reset on every call, so Error reports only the result of the
        /// most recent lookup.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                _lastError = "";

                switch (columnName)
                {
                    case "BinMapLocation":
                        if (!_directoryService.Exists(BinMapLocation)) _lastError = InstellingenTranslations.BestaatNiet;
                        break;
                    case "AjrMapLocation":
                        if (!_directoryService.Exists(AjrMapLocation)) _lastError = InstellingenTranslations.BestaatNiet;
                        break;
                    case "LocalSettingsLocation":
                        if (!_directoryService.Exists(LocalSettingsLocation)) _lastError = InstellingenTranslations.BestaatNiet;
                        break;
                }

                return _lastError;
            }
        }

        /// <summary>
        /// Returns the message from the last indexer call, not a summary over all properties.
        /// </summary>
        public string Error
        {
            get { return _lastError; }
        }

        /// <summary>
        /// Sets and activates new location1.
        /// </summary>
        /// <param name="path">The path.</param>
        public void SetNewLocation1(string path)
        {
            // The path is first saved through the file manager. Activation then makes it the
            // current data map, and through the PropertyChanged handler it is also written to
            // Settings.Default.DataMap.
            Location1 = path;
            _fileManagerWrapper.SetLocation1(Location1);
            ActivateLocation1();
        }

        /// <summary>
        /// Sets and activates new location2.
        /// </summary>
        /// <param name="path">The path.</param>
        public void SetNewLocation2(string path)
        {
            // Same sequence as SetNewLocation1, applied to the second slot.
            Location2 = path;
            _fileManagerWrapper.SetLocation2(Location2);
            ActivateLocation2();
        }

        /// <summary>
        /// Checks if the given path is a valid and existing directory.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns></returns>
        public bool IsValidLocation(string path)
        {
            return _directoryService.Exists(path);
        }

        /// <summary>
        /// Gets the text for the location depending on its number.
        /// </summary>
        /// <param name="locatieNr">The location number.</param>
        /// <returns>The location text</returns>
        public string LocatieText(int locatieNr)
        {
            // Example: LocatieText(2) gives " (<Locatie> 2)", with a leading space so it can be
            // appended directly to a path.
            return string.Format(" ({0} {1})", InstellingenTranslations.Locatie, locatieNr);
        }

        /// <summary>
        /// Opens the sw bin map.
        /// </summary>
        public void OpenVelrorelBinMap()
        {
            // The open methods read their paths directly from the wrappers, not from the displayed
            // properties.
            _externalProgramWrapper.ShowFolder(_settingsWrapper.GetPathBin());
        }

        /// <summary>
        /// Opens the local settings map.
        /// </summary>
        public void OpenLocalSettingsMap()
        {
            _externalProgramWrapper.ShowFolder(_localVelrorelSettingsNameProviderWrapper.GetLocalAppDataPath());
        }

        /// <summary>
        /// Opens the sw data map.
        /// </summary>
        public void OpenVelrorelDataMap()
        {
            _externalProgramWrapper.ShowFolder(_settingsWrapper.GetDataMap());
        }

        /// <summary>
        /// Changes location1.
        /// </summary>
        public void ChangeLocation1()
        {
            // The folder dialog starts at the current Location1, and cancelling leaves every
            // location and the active data map unchanged.
            var folderBrowserDialogResultInfo = _velrorelFolderDialogs.FolderBrowserDialog(Location1);
            if (folderBrowserDialogResultInfo.DialogResult)
            {
                SetNewLocation1(folderBrowserDialogResultInfo.SelectedFolder);
            }
        }

        /// <summary>
        /// Changes location2.
        /// </summary>
        public void ChangeLocation2()
        {
            var folderBrowserDialogResultInfo = _velrorelFolderDialogs.FolderBrowserDialog(Location2);
            if (folderBrowserDialogResultInfo.DialogResult)
            {
                SetNewLocation2(folderBrowserDialogResultInfo.SelectedFolder);
            }
        }

        /// <summary>
        /// Reports a bug.
        /// </summary>
        public void ReportBug()
        {
            var reportForm = new BugReportingForm();
            reportForm.ShowDialog();
        }

        /// <summary>
        /// Tries to set location1.
        /// </summary>
        public void ChangeLocationToLocation1()
        {
            // If the location still exists, it is saved again and activated. Otherwise, including
            // the NietIngesteld placeholder unless a folder with that name exists, the user is
            // sent to the folder picker.
            if (IsValidLocation(Location1)) SetNewLocation1(Location1);
            else ChangeLocation1();
        }

        /// <summary>
        /// Tries to set location2.
        /// </summary>
        public void ChangeLocationToLocation2()
        {
            if (IsValidLocation(Location2)) SetNewLocation2(Location2);
            else ChangeLocation2();
        }

        public void TryCloseForm()
        {
            TryClose(true);
        }

        /// <summary>
        /// Tries to change onkey visiblity
        /// </summary>
        /// <param name="keyData">The key data.</param>
        public void OnKeyPress(Key keyData)
        {
            // Only F12 is handled, and every other key is ignored.
            switch (keyData)
            {
                case Key.F12:
                    IsOntwikkelaarInfoVisible = !IsOntwikkelaarInfoVisible;
                    break;
            }
        }

        private void UpdateMapInfo()
        {
            // The folder info is read back from the wrappers, not from CurrentDataMapLocation, and
            // AjrMapLocation shows the same value as GetDataMap.
            BinMapLocation = _settingsWrapper.GetPathBin();
            AjrMapLocation = _settingsWrapper.GetDataMap();
            IjrMapLocation = _settingsWrapper.GetDataMapIjrvb();
            LocalSettingsLocation = _localVelrorelSettingsNameProviderWrapper.GetLocalAppDataPath();
            // Without a data map there is no subfolder to derive, so only the display fields are
            // refreshed.
            if (_settingsWrapper.GetDataMap() == null) return;
            // The path is built by plain concatenation, so it relies on the data map ending with a
            // backslash. Example: data map c:\velrorel\ and GetAjr value 7 give C:\VELROREL\AJR7\.
            string dir = _settingsWrapper.GetDataMap().ToUpper() + "AJR" + _settingsWrapper.GetAjr() + "\\";
            // I/O and access-rights failures during creation are ignored and the refresh still
            // completes; exceptions of any other type propagate to the caller.
            try
            {
                _directoryService.CreateDirectory(dir);
            }
            catch (System.IO.IOException)
            {
            }
            catch (System.UnauthorizedAccessException)
            {
            }

        }

        /// <summary>
        /// Keeps the two active flags mutually exclusive and points the current data map at the
        /// chosen location.
        /// </summary>
        private void ActivateLocation1()
        {
            IsLocation1Active = true;
            IsLocation2Active = false;
            CurrentDataMapLocation = Location1;
        }

        private void ActivateLocation2()
        {
            IsLocation1Active = false;
            IsLocation2Active = true;
            CurrentDataMapLocation = Location2;
        }

        private void SetDefaultSettings()
        {
            // The unformatted current data map is saved as location 1 before it is formatted for
            // display. Location2 becomes the NietIngesteld text because FormatPath maps a lone
            // backslash to it, and it is not saved through the file manager.
            _fileManagerWrapper.SetLocation1(CurrentDataMapLocation);
            Location1 = FormatPath(CurrentDataMapLocation);
            ActivateLocation1();
            Location2 = FormatPath(@"\");
        }

        private string FormatPath(string location)
        {
            // A lone backslash marks an unset location. Any other value, including null, passes
            // through unchanged.
            if (location == @"\") return InstellingenTranslations.NietIngesteld;
            return location;
        }

        private bool SamePath(string source, string dest)
        {
            // Null or empty on either side never matches, so an empty data map cannot select a
            // location. The comparison ignores case through ToUpper: c:\Data matches C:\DATA, but
            // C:\Data does not match C:\Data\.
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(dest)) return false;
            return source.ToUpper() == dest.ToUpper();
        }

       
    }
}
