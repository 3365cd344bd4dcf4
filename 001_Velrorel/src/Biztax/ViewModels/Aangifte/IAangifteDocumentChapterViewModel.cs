using System;
using System.Collections.Generic;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Aangifte
{
    public interface IAangifteDocumentChapterViewModel : IScreen
    {
        /// <summary>
        /// Gets or sets Resource key of classificatie teken.
        /// </summary>
        string TitleResourceId { get; set; }

        /// <summary>
        /// Gets or sets Resource string.
        /// </summary>
        string TitleResource { get; set; }

        /// <summary>
        /// Stelt in of men de taxinfo knop kan zien.
        /// </summary>
        bool ShowTaxwinInfo { get; set; }

        /// <summary>
        /// The hierarchy is document, then chapters, then these tables, then their entries.
        /// </summary>
        IList<IAangifteDocumentTableViewModel> Tables { get; set; }

		/// <summary>
		/// voor de mouse focus
		/// </summary>
	    event EventHandler OnFocus;
		/// <summary>
		/// Calling Focus is the request. OnFocus is the event a view listens to.
		/// </summary>
		void Focus();
	}
}
