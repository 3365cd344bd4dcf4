using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Services.VerworpenUitgaven.Implementation
{
    /// <summary>
    /// Zet het totaal van de verworpen uitgaven van elke rubriek in de rubriek van de aangifte; de
    /// berekening van de aangifte telt die rubrieken op in de totaalrubriek.
    /// </summary>
    public class VerworpenUitgavenToAangifteService : IVerworpenUitgavenToAangifteService
    {
        /// <summary>
        /// Een rubriek zonder uitgaven krijgt 0. Een negatief totaal blijft alleen staan in de
        /// negatief te compenseren rubrieken (terugbetaalde belastingen); elders wordt het 0.
        /// Met of zonder koppeling met de boekhouding gaan de totalen op dezelfde manier naar de
        /// aangifte: bij een actieve koppeling zijn de uitgaven zelf uit de grootboekrekeningen
        /// gemaakt.
        /// </summary>
        public void UpdateAangifteFromVerworpenUitgaven(IAangifte aangifte, IVerworpenUitgaven verworpenUitgaven, bool isKbActive = false)
        {
            var rubriekenProvider = verworpenUitgaven.RubriekenProviderService;
            var negatiefTeCompenseren = rubriekenProvider.GetNegatiefTeCompenserenRubrieken();

            foreach (var rubriekId in rubriekenProvider.GetRubrieken())
            {
                if (!aangifte.Rubrieken.Has(rubriekId))
                    continue;

                var totaal = verworpenUitgaven.GetTotal(rubriekId);
                if (totaal < 0 && !negatiefTeCompenseren.Contains(rubriekId))
                    totaal = 0;

                aangifte.Rubrieken.Set(rubriekId, totaal);
            }
        }
    }
}
