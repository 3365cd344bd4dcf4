/*
 * Reads and writes VenB declaration rubrieken by AangifteVenbTaxonomie member or integer id. It
 * also exposes bijlagen by number, company flags, the quarter count and totals such as
 * BelastbaarInkomen. Unlike IAangifteRpb2019, it has setters as well as getters.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Venb.Taxes
{
	public interface IAangifteVenb
	{
		bool IsStartendeKmo { get; }
		bool VerlaagdTariefKmo { get; }
		bool IsHuisvestingsVennootschap { get; }
		int AantalKwartalen { get; } // 1,2 of 3
		IBijlage GetBijlage(BiztaxAangifteNummers bijlageNummer);
		
		/// <summary>
		/// Rubriek is written with its full namespace even though Velrorel.Core.Domain.Rubrieken is
		/// imported above.
		/// </summary>
		Velrorel.Core.Domain.Rubrieken.Rubriek<T> Get<T>(AangifteVenbTaxonomie concept) where T :IComparable;
		Velrorel.Core.Domain.Rubrieken.Rubriek<T> Get<T>(int rubriekId) where T : IComparable;
		bool GetBool(AangifteVenbTaxonomie concept);
		double GetMonetary(AangifteVenbTaxonomie concept);
		double GetMonetary(int rubriekId);

		void SetMonetary (AangifteVenbTaxonomie concept, double value);
		void Set<T>(AangifteVenbTaxonomie concept, T value) where T:IComparable;
		void Set<T>(int rubriekId, T value) where T:IComparable;
		/// <summary>
		/// Takes an untyped object, unlike Set&lt;T&gt;, which restricts T to IComparable in the
		/// same way Get&lt;T&gt; does.
		/// </summary>
		void Set(AangifteVenbTaxonomie concept, object value);
		
		double BelastbareGereserveerdeWinst { get; }
		double VerworpenUitgaven { get; }
		double UitgekeerdeDividenden { get;  }
		double BelastbaarInkomen { get; }
	}
}
