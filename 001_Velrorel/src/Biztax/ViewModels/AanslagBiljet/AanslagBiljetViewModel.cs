/*
 * Screen holding a bindable list of aanslagbiljet chapter view models, with its display name taken
 * from Messages.BerekeningGewoonStelsel when constructed.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    public class AanslagBiljetViewModel : Screen, IAanslagBiljetViewModel
    {
        private IList<IAanslagBiljetChapterViewModel> _chapterViewModels;

        public IList<IAanslagBiljetChapterViewModel> ChapterViewModels
        {
            get
            {
                return _chapterViewModels;
            }
            set
            {
                // Assigning the same list instance is ignored and raises no notification, so swap
                // in a new list to refresh the view.
                if (Equals(value, _chapterViewModels)) return;
                _chapterViewModels = value;
                NotifyOfPropertyChange(() => ChapterViewModels);
            }
        }

        public AanslagBiljetViewModel()
        {
            DisplayName = Messages.BerekeningGewoonStelsel;
        }
    }
}
