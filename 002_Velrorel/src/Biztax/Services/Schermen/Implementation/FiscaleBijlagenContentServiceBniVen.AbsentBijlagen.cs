using System;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
	/// <summary>
	/// The annexes a BniVen dossier does not hold (275LF and 275A): never filled in, and no screen.
	/// The BniVen annex menu does not list them.
	/// </summary>
	public partial class FiscaleBijlagenContentServiceBniVen
	{
		public IToolWindowContentScreen GetBijlageScreen275LF()
		{
			throw new NotSupportedException("Bijlage 275LF bestaat niet in een BniVen-dossier.");
		}

		public IToolWindowContentScreen GetBijlageScreen275A()
		{
			throw new NotSupportedException("Bijlage 275A bestaat niet in een BniVen-dossier.");
		}

		public bool IsBijlage275LFIngevuld()
		{
			return false;
		}

		public bool IsBijlage275AIngevuld()
		{
			return false;
		}
	}
}
