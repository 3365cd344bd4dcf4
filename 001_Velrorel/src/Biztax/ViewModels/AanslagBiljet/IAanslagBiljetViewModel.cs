using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    /// <summary>
    /// Viewmodel for the screen that shows all 'Aanslagbiljet'.
    /// </summary>
    public interface IAanslagBiljetViewModel : IScreen
    {
        /// <summary>Gets or sets chapter viewmodels.</summary>
        IList<IAanslagBiljetChapterViewModel> ChapterViewModels { get; set; }
    }
}
