using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    /// <summary>
    /// Screen with the calculation of the increase for insufficient prepayments (vermeerdering).
    /// </summary>
    public interface IAanslagBiljetVermeerderingViewModel : IScreen
    {
        IList<IAanslagBiljetChapterViewModel> ChapterViewModels { get; set; }
    }
}
