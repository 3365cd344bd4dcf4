using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.Venb.Entities.VerworpenUitgaven
{
    /// <summary>
    /// Maps the rubriek of a disallowed expense in an old ledger link file to the current one. No
    /// renumbering is known for the files this program reads, so a rubriek keeps its number.
    /// </summary>
    public class VerworpenUitgavenOldToNewRubriekMapperService : IVerworpenUitgavenOldToNewRubriekMapperService
    {
        public int Map(int oldRubriek)
        {
            return oldRubriek;
        }
    }
}
