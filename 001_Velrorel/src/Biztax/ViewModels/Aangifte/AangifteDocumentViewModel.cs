/*
 * View model for a whole aangifte document, exposing its title and the list of chapter view models
 * that make up its content as bindable properties.
 */
using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Aangifte
{
    public class AangifteDocumentViewModel : Screen, IAangifteDocumentViewModel
    {
        private IList<IAangifteDocumentChapterViewModel> _chapters ;
        private string _titleResourceId;
        private string _titleResource;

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

        public string TitleResourceId
        {
            get
            {
                return _titleResourceId;
            }
            set
            {
                // Unlike TitleResource, which notifies only on an actual change, this notifies on
                // every assignment, even of the same value.
                _titleResourceId = value;
                NotifyOfPropertyChange(() => TitleResourceId);
            }
        }

        public bool HasTitleResourceId
        {
            get
            {
                return !string.IsNullOrEmpty(TitleResourceId);
            }
        }

        public IList<IAangifteDocumentChapterViewModel> Chapters
        {
            get
            {
                return _chapters;
            }
            set
            {
                // Assigning the same list instance is ignored, so changes made inside the existing
                // list raise no notification; assign a new list to refresh the view.
                if (Equals(value, _chapters)) return;
                _chapters = value;
                NotifyOfPropertyChange(() => Chapters);
            }
        }
    }
}
