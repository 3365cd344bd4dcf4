/*
 * Provides the rubriek numbers, a second list of negatief te compenseren rubrieken, and one
 * TotaalRubriek number.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.VerworpenUitgaven
{
	public interface IVerworpenUitgavenRubriekenProviderService
	{
		IList<int> GetRubrieken();

		IList<int> GetNegatiefTeCompenserenRubrieken();

		int TotaalRubriek { get; }
	}
}
