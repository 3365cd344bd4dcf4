/*
 * Screen holding a bindable list of aanslagbiljet chapter view models, shown under the
 * Messages.BerekeningGewoonStelsel title, the same display name AanslagBiljetViewModel uses.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    public class SamenstellingBelastbaarInkomenViewModel : Screen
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
                // Assigning the same list instance is ignored, so in-place edits to the list raise
                // no change notification.
                if (Equals(value, _chapterViewModels)) return;
                _chapterViewModels = value;
                NotifyOfPropertyChange(() => ChapterViewModels);
            }
        }

        public SamenstellingBelastbaarInkomenViewModel()
        {
            DisplayName = Messages.BerekeningGewoonStelsel;
        }
    }
}
