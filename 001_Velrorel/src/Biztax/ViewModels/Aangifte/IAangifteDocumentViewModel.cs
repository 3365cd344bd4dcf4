using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Aangifte
{
    /// <summary>
    /// This is the root of the declaration document. Chapters hold tables, which hold entries.
    /// </summary>
    public interface IAangifteDocumentViewModel : IScreen
    {
		bool HasTitleResourceId { get; }

        /// <summary>
        /// Gets or sets Resource key of classificatie teken.
        /// </summary>
        string TitleResourceId { get; set; }

        /// <summary>
        /// Gets or sets Resource string.
        /// </summary>
        string TitleResource { get; set; }

        IList<IAangifteDocumentChapterViewModel> Chapters { get; set; }
    }
}
