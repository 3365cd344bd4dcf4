/*
 * Returns the XBRL aangifte string for the given Languages value.
 */
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
	public interface IXbrlAangifteStringProvider
	{
		string GetXbrlAangifteString(Languages language);
	}
}
