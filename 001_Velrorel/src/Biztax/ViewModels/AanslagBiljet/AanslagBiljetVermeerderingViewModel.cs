/*
 * Screen holding a bindable list of aanslagbiljet chapter view models, with its display name set
 * from Messages.BerekningVermeerdering at construction.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    public class AanslagBiljetVermeerderingViewModel : Screen, IAanslagBiljetVermeerderingViewModel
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
                // Reassigning the same list instance raises no change notification.
                if (Equals(value, _chapterViewModels)) return;
                _chapterViewModels = value;
                NotifyOfPropertyChange(() => ChapterViewModels);
            }
        }

        public AanslagBiljetVermeerderingViewModel()
        {
            // Set once here; nothing in this class changes it later.
            DisplayName = Messages.BerekningVermeerdering;
        }
    }
}
