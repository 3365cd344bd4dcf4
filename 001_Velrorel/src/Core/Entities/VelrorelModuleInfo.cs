using System;
using System.ComponentModel;

namespace Velrorel.Core.Entities
{
    /// <summary>
    /// Only IsUpToDate raises PropertyChanged; changes to the other properties are not notified.
    /// </summary>
    public class VelrorelModuleInfo : IVelrorelModuleInfo, INotifyPropertyChanged
    {
        /// <summary>
        /// All velrorel modules (Pb,
        /// </summary>
        public VelrorelModules Module { get; set; }

        public string NaamFull { get; set; }
        /// <summary>
        /// Een lange naam met Aj/Ij om te tonen in een TextBlok (zie Updatewindow)
        /// </summary>
        public string Naam { get; set; }

        public string NaamLijn2 { get; set; }

        public string NaamLijn3 { get; set; }

        /// <summary>
        /// tonen in de MenuItem's van VelrorelStart2
        /// </summary>
        public string Afkorting { get; set; }

        /// <summary>
        /// The update tijd uitgelezen uit de xml
        /// </summary>
        public DateTime LastUpdate { get; set; }

        public bool IsEnabled { get; set; }

        private bool _isUpToDate;

        public bool IsUpToDate
        {
            get { return _isUpToDate; }
            set
            {
                // Setting the same value raises no event.
                if (_isUpToDate == value) return;
                _isUpToDate = value;
                OnPropertyChanged("IsUpToDate");
            }
        }

        public Version InstalledVersion { get; set; }
        public Version CurrentVersion { get; set; }

        /// <summary>
        /// The module counts as up to date when the available version is not newer than the
        /// installed one. For example, 2.1.0 against installed 2.1.0 gives true, and 2.2.0 gives
        /// false.
        /// </summary>
        public void SetCurrentVersion(Version version)
        {
            CurrentVersion = version;
            IsUpToDate = CurrentVersion <= InstalledVersion;
        }
        #region implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
