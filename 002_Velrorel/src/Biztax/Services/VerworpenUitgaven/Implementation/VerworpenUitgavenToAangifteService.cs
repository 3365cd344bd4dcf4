using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Services.VerworpenUitgaven.Implementation
{
    /// <summary>
    /// Writes the total of the disallowed expenses of each rubriek of the provider into that
    /// rubriek of the return; the return's own calculations then fill the total rubriek.
    /// </summary>
    public class VerworpenUitgavenToAangifteService : IVerworpenUitgavenToAangifteService
    {
        /// <summary>
        /// With the accounting link active the uitgaven were copied from the linked accounts first,
        /// so the same totals are written either way. Rubrieken the return lacks are skipped.
        /// </summary>
        public void UpdateAangifteFromVerworpenUitgaven(IAangifte aangifte, IVerworpenUitgaven verworpenUitgaven, bool isKbActive = false)
        {
            foreach (var rubriekId in verworpenUitgaven.RubriekenProviderService.GetRubrieken())
            {
                if (!aangifte.Rubrieken.Has(rubriekId)) continue;

                aangifte.Rubrieken.Set(rubriekId, verworpenUitgaven.GetTotal(rubriekId));
            }
        }
    }
}
