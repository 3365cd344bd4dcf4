/*
 * Holds an Exact Online account name, password and boekjaar as bindable strings. Each setter
 * raises PropertyChanged with its own property name, and only when the new value differs by
 * ordinal string comparison. Assigning the same value, including null over null, raises nothing.
 * ExactOnlineDivision.From takes AccountName as the division id.
 */
using System.ComponentModel;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public class ExactOnlineAccount : INotifyPropertyChanged
    {
        #region private attributen
        private string _accountName;
        private string _accountPassword;
        private string _boekjaar;

        public string AccountName
        {
            get { return _accountName; }
            set
            {
                if (value != _accountName)
                {
                    _accountName = value;
                    OnPropertyChanged("AccountName");
                }
            }
        }

        public string AccountPassword
        {
            get { return _accountPassword; }
            set
            {
                if (value != _accountPassword)
                {
                    _accountPassword = value;
                    OnPropertyChanged("AccountPassword");
                }
            }
        }

        public string Boekjaar
        {
            get { return _boekjaar; }
            set
            {
                if (value != _boekjaar)
                {
                    _boekjaar = value;
                    OnPropertyChanged("Boekjaar");
                }
            }
        }

        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local first, so a subscriber that unsubscribes between
            // the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
