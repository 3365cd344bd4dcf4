using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.Domain.Concepts;

namespace Velrorel.Biztax.ViewModels.Aangifte
{
	public interface IAangifteDocumentTableViewModel 
	{

		/// <summary>
		/// This is the read-only companion to TitleResourceId, which can be empty.
		/// </summary>
		bool HasTitleResourceId { get; }

		/// <summary>
		/// Gets or sets Resource key of classificatie teken.
		/// </summary>
		string TitleResourceId { get; set; }

        /// <summary>
        /// Gets or sets Resource string.
        /// </summary>
        string TitleResource { get; set; }

		/// <summary>
		/// The column headers are ContextPeriods, one per column of the table.
		/// </summary>
		IList<ContextPeriods> ColumRubriekHeaders { get; set; }

		IList<IAangifteDocumentTableEntryViewModel> Entries { get; set; }


		bool IsLexfinPopupMenuOpen{ get; set; }
	}
}
