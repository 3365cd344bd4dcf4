/*
 * Tracks the name, full path, version and unsaved-changes flag of the dossier being edited, and
 * raises PropertyChanged only when a value really changes so bound views refresh.
 * GetSuggestedFileName proposes a save name: while the file still carries the new-dossier
 * placeholder name, it prefers the dossier name returned by the GetDossierNaamFromDossierInfo
 * delegate; otherwise it keeps the current full path.
 */
using Velrorel.Core.Translations;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;

namespace Velrorel.Core.Dossier
{
    public class DossierFile : IDossierFile, INotifyPropertyChanged
    {
        private bool _isDirty;
        private string _fileName;
        private string _fullFileName;
        private Version _version;

        /// <summary>
        /// Must be set before the parameterless GetSuggestedFileName is called, because that
        /// overload invokes it without a null check.
        /// </summary>
        public Func<string> GetDossierNaamFromDossierInfo { get; set; }

        /// <summary>
        /// True for null, for empty, or for any name holding a character that
        /// Path.GetInvalidFileNameChars rejects, for example "A:B" on Windows.
        /// </summary>
        private bool IsInValidFilename(string filename)
        {
            return string.IsNullOrEmpty(filename) || filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0;
        }

        public string GetSuggestedFileName()
        {
            return GetSuggestedFileName(GetDossierNaamFromDossierInfo());
        }

        public string GetSuggestedFileName(string dossierNaam)
        {
            // The placeholder is compared in both the invariant and fr-BE cultures, so either
            // language's new-dossier name counts as not yet saved, whatever the current UI
            // culture.
            if (FileName == Messages.ResourceManager.GetString("NieuwDossier", new CultureInfo("")) ||
                FileName == Messages.ResourceManager.GetString("NieuwDossier", new CultureInfo("fr-BE")))
            {
                // Falls back to FullFileName when the dossier name cannot be used as a file name.
                return IsInValidFilename(dossierNaam) ? FullFileName : dossierNaam;
            }

            return FullFileName;
        }

        public bool IsLoaded
        {
            get { return FileName != Messages.NieuwDossier; }
        }

        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (value.Equals(_isDirty)) return;
                _isDirty = value;
                OnPropertyChanged("IsDirty");
            }
        }

        public string FileName
        {
            get { return _fileName; }
            set
            {
                if (value == _fileName) return;
                _fileName = value;
                OnPropertyChanged("FileName");
            }
        }

        public string FullFileName
        {
            get { return _fullFileName; }
            set
            {
                if (value == _fullFileName) return;
                _fullFileName = value;
                OnPropertyChanged("FullFileName");
            }
        }

        public Version Version
        {
            get { return _version; }
            set
            {
                // Static object.Equals handles null on either side.
                if (Equals(value, _version)) return;
                _version = value;
                OnPropertyChanged("Version");
            }
        }

        public DossierFile()
        {
            FileName = string.Empty;
            FullFileName = string.Empty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means an unsubscribe between the check and the call
            // cannot leave a null to invoke.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
