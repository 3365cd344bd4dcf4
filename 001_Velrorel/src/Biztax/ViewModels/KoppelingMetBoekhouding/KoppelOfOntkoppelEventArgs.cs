using System;
using System.Collections.Generic;

using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding
{
	/// <summary>
	/// Carries the field and the accounts a link or unlink request applies to. The list is stored
	/// as the same reference the caller passed in.
	/// </summary>
	public class KoppelOfOntkoppelEventArgs : EventArgs
	{
		/// <summary>
		/// Rubrieknummer voor dewelke gekoppeld of ontkoppeld werd.
		/// </summary>
		public int RubriekId { get; set; }

		/// <summary>
		/// De Grootboekrekeningen die werden gekoppeld of ontkoppeld.
		/// </summary>
		public IList<GrootboekRekening> Rekeningen { get; set; }

		public KoppelOfOntkoppelEventArgs(int rubriekId, IList<GrootboekRekening> rekeningen)
		{
			this.RubriekId = rubriekId;
			this.Rekeningen = rekeningen;
		}
	}
}
