/*
 * View model for one table in an aangifte chapter, holding its title, column headers per context
 * period and row view models. Assigning Entries strips the horizontal border from the first row
 * when that row would have one. IsLexfinPopupMenuOpen is the flag the chapter toggles to show or
 * hide the popup on its first table.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Biztax.ViewModels.Aangifte
{
    public class AangifteDocumentTableViewModel : Screen, IAangifteDocumentTableViewModel
    {
        private string _titleResourceId;
        private string _titleResource;
        private bool _isLexfinPopupMenuOpen;
        private IList<IAangifteDocumentTableEntryViewModel> _entries;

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

        public IList<ContextPeriods> ColumRubriekHeaders
        {
            get;
            set;
        }

        public IList<IAangifteDocumentTableEntryViewModel> Entries { 
            get
            {
                return _entries;
            }
            set{
                _entries = value;
                // An empty list is left as is. Only a first row that would have a border is
                // changed, through SetNoHorizontalBorder.
                if (Entries.Count > 0)
                {
                    if (_entries[0].HasBorder) _entries[0].SetNoHorizontalBorder();
                }
            }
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

        public bool HasTitleResourceId
        {
            get
            {
                // Computed on each read from TitleResourceId rather than stored.
                return !string.IsNullOrEmpty(TitleResourceId);
            }
        }

        public bool IsLexfinPopupMenuOpen
        {
            get {
                return _isLexfinPopupMenuOpen;
            }
            set{
                // Equal values are ignored, so repeated open or close calls from the chapter raise
                // no change notification.
                if (value.Equals(_isLexfinPopupMenuOpen)) return;
                _isLexfinPopupMenuOpen = value;
                NotifyOfPropertyChange(() => IsLexfinPopupMenuOpen);
            }
        }
    }
}
