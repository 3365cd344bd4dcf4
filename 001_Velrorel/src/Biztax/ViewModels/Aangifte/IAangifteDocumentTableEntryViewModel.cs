using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using System.Windows;

namespace Velrorel.Biztax.ViewModels.Aangifte
{
    public interface IAangifteDocumentTableEntryViewModel
    {
        /// <summary>
        /// Voor rows met "totaal" of functie concept of top-level vm moet de row geen border hebben.
        /// </summary>
        /// <returns>bool</returns>
        bool HasBorder { get; }

        /// <summary>
        /// This clears only the horizontal border. HasBorder stays read-only.
        /// </summary>
        void SetNoHorizontalBorder();

        /// <summary>
        /// Gets or sets Resource key of classificatie teken.
        /// </summary>
        string TitleResourceId { get; set; }

        /// <summary>
        /// Gets or sets Resource string.
        /// </summary>
        string TitleResource { get; set; }

		AangifteDocumentTableEntry DocumentEntry { get; set; }

		int DescriptionColumnSpan { get; }

		/// <summary>
		/// HasOldRubriekNummers and HasConceptRubriekNummer are read-only flags derived by the
		/// implementation.
		/// </summary>
		bool HasOldRubriekNummers{ get; }

		bool HasConceptRubriekNummer { get; }

		/// <summary>
		/// Stelt in of men de taxinfo knop kan zien.
		/// </summary>
		bool ShowTaxwinInfo { get; set; }

		Thickness DescriptionMargin {get; set; }

		IList<IRubriekViewModel> Contexts { get; set; }

		/// <summary>
		/// Children hold entries of the same type, so rows nest into a tree.
		/// </summary>
		IList<IAangifteDocumentTableEntryViewModel> Children { get; set; }
	}
}
