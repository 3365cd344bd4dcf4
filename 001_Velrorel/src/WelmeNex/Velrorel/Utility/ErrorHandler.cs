/*
 * Tracks which Windows Forms controls currently have a validation error and shows each message
 * beside its control through one shared ErrorProvider, picking the Dutch or French text from the
 * configured language. HandleError is the usual entry point: an empty Dutch message removes the
 * control's error, and any other message adds or updates it. PropertyChanged fires with
 * "ErrorList" whenever a control joins or leaves the tracked list, so bound views can re-read
 * HasErrors.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible( true )]
    public class ErrorHandler : INotifyPropertyChanged
    {

        #region Private Fields

        private ErrorProvider _error = null;
        /// <summary>
        /// Each control appears at most once, because AddError and RemoveError check membership
        /// first; HasErrors is true while this list is non-empty.
        /// </summary>
        private List<Control> _errorList = null;

        #endregion

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Constructors

        public ErrorHandler()
        {
            _error = new ErrorProvider();
            // A blink rate of zero keeps the error icon steady instead of flashing.
            _error.BlinkRate = 0;

            _errorList = new List<Control>();
        }

        #endregion

        #region Public Methods

        public void Clear()
        {
            foreach ( Control ctrl in _errorList )
            {
                _error.SetError( ctrl, "" );
            }
            _errorList.Clear();
        }

        #endregion

        #region Private Methods

        private void NotifyPropertyChanged( string property )
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if ( handler != null )
                handler( this, new PropertyChangedEventArgs( property ) );
        }

        #endregion

        #region Public Methods

        public void AddError( Control sender, string msgNL, string msgFR )
        {
            // A control that is already listed only gets its message replaced, and no
            // PropertyChanged is raised.
            if ( !_errorList.Contains( sender ) )
            {
                _errorList.Add( sender );
                NotifyPropertyChanged( "ErrorList" );
            }

            ShowErrorMessage( sender, msgNL, msgFR );
        }

        public void RemoveError( Control sender )
        {
            if ( _errorList.Contains( sender ) )
            {
                _error.SetError( sender, "" );
                _errorList.Remove( sender );
                NotifyPropertyChanged( "ErrorList" );
            }
        }

        public void HandleError( Control sender, string msgNL, string msgFR )
        {
            if ( string.IsNullOrEmpty( msgNL ) )
                RemoveError( sender );
            else
                AddError( sender, msgNL, msgFR );
        }

        public bool HasErrors()
        {
            return _errorList.Count != 0;
        }

        #endregion

        #region Private Methods

        private void ShowErrorMessage( Control sender, string msgNL, string msgFR )
        {
            // Any language other than Dutch falls back to the French message.
            if ( Settings.Default.language.Value == Languages.Dutch )
                _error.SetError( sender, msgNL );
            else
                _error.SetError( sender, msgFR );
        }

        #endregion

    }
}
