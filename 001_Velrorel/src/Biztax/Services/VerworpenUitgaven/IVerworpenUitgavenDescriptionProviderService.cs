/*
 * Returns the rubrieken together with their descriptions as a list of strings.
 */
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.VerworpenUitgaven
{
	public interface IVerworpenUitgavenDescriptionProviderService
	{
		IList<string> GetRubriekenWithDescription();
	}
}
