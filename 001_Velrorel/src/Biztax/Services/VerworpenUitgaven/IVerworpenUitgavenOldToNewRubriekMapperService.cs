/*
 * Translates an old rubriek number into a new rubriek number.
 */
namespace Velrorel.Biztax.Services.VerworpenUitgaven
{
	public interface IVerworpenUitgavenOldToNewRubriekMapperService
	{
		int Map(int oldRubriek);
	}
}
