/*
 * View model for one chapter of an aangifte document, holding its tables and title for binding. On
 * activation it may open the Lexfin popup menu on the first table for three seconds. A
 * DispatcherTimer's tick closes the popup again, and deactivation closes it as well. A static
 * counter shared by all chapter instances caps how many activations open it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Aangifte
{
    public class AangifteDocumentChapterViewModel : Screen, IAangifteDocumentChapterViewModel
    {
        private IList<IAangifteDocumentTableViewModel> _tables;
        private string _titleResourceId;
        private string _titleResource;
        /// <summary>
        /// A new timer is created on each activation that shows the popup, and only the tick
        /// handler stops it.
        /// </summary>
        private DispatcherTimer popupTimer;
        private bool _showTaxwinInfo;

        public string TitleResource
        {
            get
            {
                return _titleResource;
            }
            set
            {
                if (value == _titleResource) return;
                _titleResource = value;
                NotifyOfPropertyChange(() => TitleResource);
            }
        }

        public IList<IAangifteDocumentTableViewModel> Tables
        {
            get
            {
                return _tables;
            }
            set
            {
                if (Equals(value, _tables)) return;
                _tables = value;
                NotifyOfPropertyChange(() => Tables);
            }
        }

        public event EventHandler OnFocus;

        /// <summary>
        /// Raises OnFocus only when a handler is attached, so calling it with no subscribers does
        /// nothing.
        /// </summary>
        public void Focus()
        {
            if (OnFocus != null) OnFocus(this, new EventArgs());
        }

        public string TitleResourceId
        {
            get
            {
                return _titleResourceId;
            }
            set
            {
                _titleResourceId = value;
                NotifyOfPropertyChange(() => TitleResourceId);
            }
        }

        private int _tableNumber = 0;

        public bool IsFirstTable
        {
            get
            {
                // Every read increments _tableNumber, so only the very first read returns true and
                // all later reads, including repeated bindings, return false.
                return _tableNumber++ < 1;
            }
        }

        public bool ShowTaxwinInfo
        {
            get
            {
                return _showTaxwinInfo;
            }
            set
            {
                if (value.Equals(_showTaxwinInfo)) return;
                _showTaxwinInfo = value;
                NotifyOfPropertyChange(() => ShowTaxwinInfo);
            }
        }

        /// <summary>
        /// This is static, so the count spans all chapter instances and is never reset here. After
        /// three activations that show the popup, no chapter opens it again.
        /// </summary>
        public static int NumTimesPopupIsShown = 0;

        protected override void OnActivate()
        {
            base.OnActivate();
            int maxNumTimesPopupIsShown = 3;

            // With ShowTaxwinInfo off the limit drops to 0, so the popup is never opened.
            if (!ShowTaxwinInfo) { maxNumTimesPopupIsShown = 0; }

            if (NumTimesPopupIsShown < maxNumTimesPopupIsShown)
            {
                if (Tables.Count > 0) Tables[0].IsLexfinPopupMenuOpen = true;
                popupTimer = new DispatcherTimer();
                popupTimer.Interval = new TimeSpan(0, 0, 3);
                popupTimer.IsEnabled = true;
                popupTimer.Tick += dispatcherTimer_Tick;
                popupTimer.Start();
                NumTimesPopupIsShown++;
            }
        }

        private void dispatcherTimer_Tick(object sender, EventArgs e)
        {
            popupTimer.Stop();
            if (Tables.Count > 0) Tables[0].IsLexfinPopupMenuOpen = false; 
        }

        protected override void OnDeactivate(bool close)
        {
            base.OnDeactivate(close);
            if (Tables.Count > 0) Tables[0].IsLexfinPopupMenuOpen = false;
        }
    }
}
