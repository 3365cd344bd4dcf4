/*
 * Maps a rubriek number to its default verworpen percentage as a double.
 */
namespace Velrorel.Biztax.Services.VerworpenUitgaven
{
	public interface IVerworpenUitgavenDefaultValuesProviderService
	{
		double GetDefaultPctVerworpen(int rubriekNr);
	}
}
