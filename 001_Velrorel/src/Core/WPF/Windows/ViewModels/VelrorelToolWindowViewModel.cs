/*
 * View model for a tool window that hosts one content screen. Set installs the title and the
 * content and hooks the content's close event. When the content asks to close, the window closes
 * with the same result and drops its key handler. Keys reach the content through the OnKeyPress
 * delegate.
 */
using Caliburn.Micro;
using System;
using System.Windows.Input;

namespace Velrorel.Core.WPF.Windows.ViewModels
{
    public class VelrorelToolWindowViewModel : Screen, IVelrorelToolWindowViewModel
    {
        public bool SendEnterAsTab { 
            get { return _sendEnterAsTab; }
            private set
            {
                // Each setter here returns early on an unchanged value, so no PropertyChanged is
                // raised for it.
                if (value.Equals(_sendEnterAsTab)) return;
                _sendEnterAsTab = value;
                NotifyOfPropertyChange(() => SendEnterAsTab);
            } 
        }

        private string _title;
        private IToolWindowContentScreen _contentScreen;
        private bool _showPrintAndInformation;
        private bool _sendEnterAsTab;

        public string Title
        {
            get { return _title; }
            set
            {
                if (value == _title) return;
                _title = value;
                NotifyOfPropertyChange(() => Title);
            }
        }

        /// <summary>
        /// Assigning this property directly does not hook the close event; Set does.
        /// </summary>
        public IToolWindowContentScreen ContentScreen
        {
            get { return _contentScreen; }
            set
            {
                if (Equals(value, _contentScreen)) return;
                _contentScreen = value;
                NotifyOfPropertyChange(() => ContentScreen);
            }
        }

        public bool ShowPrintAndInformation
        {
            get { return _showPrintAndInformation; }
            set
            {
                if (value.Equals(_showPrintAndInformation)) return;
                _showPrintAndInformation = value;
                NotifyOfPropertyChange(() => ShowPrintAndInformation);
            }
        }

        public void Set(string title, IToolWindowContentScreen contentScreen)
        {
            if (contentScreen == null) throw new ArgumentNullException("contentScreen");
            if (string.IsNullOrEmpty(title)) throw new ArgumentException("Title can't be null or empty");

            // The old content's handler is removed first, so a replaced screen can no longer close
            // this window.
            if (ContentScreen != null)
                ContentScreen.OnToolWindowTryClosing -= ContentScreenOnOnToolWindowTryClosing;

            Title = title;
            ContentScreen = contentScreen;
            ContentScreen.OnToolWindowTryClosing += ContentScreenOnOnToolWindowTryClosing;
            // This runs on every Set, so a false set earlier through SetSendEnterAsTabBehaviour is
            // turned back to true.
            SendEnterAsTab = true;
        }

        public Action<Key> OnKeyPress { get; set; }

        void ContentScreenOnOnToolWindowTryClosing(object sender, ToolWindowContentScreenCloseEventArgs toolWindowContentScreenCloseEventArgs)
        {
            TryClose(toolWindowContentScreenCloseEventArgs.Result);
            // Cleared after closing so that key presses no longer reach the closed content's
            // handler.
            OnKeyPress = null;
        }

        public void SetSendEnterAsTabBehaviour(bool value)
        {
            SendEnterAsTab = value;
        }

        public void OnKeyPressed(Key key)
        {
            // When no handler is set, the key is ignored.
            if (OnKeyPress != null)
                OnKeyPress(key);
        }
    }
}
