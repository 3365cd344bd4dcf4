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
        /// De interne rubriek die het scherm van de andere aanpassingen in meer van de reserves als
        /// te compenseren negatieve verworpen uitgaven toont.
        /// </summary>
        private const int TeCompenserenNegatieveVerworpenUitgavenRubriek = 951;

        /// <summary>
        /// Een rubriek zonder uitgaven krijgt 0, een negatief totaal ook. Het negatieve totaal van
        /// een negatief te compenseren rubriek (terugbetaalde belastingen) gaat als te compenseren
        /// negatieve verworpen uitgaven naar rubriek 951, die de berekening bij de andere
        /// aanpassingen in meer van de reserves (rubriek 7) telt. Met of zonder koppeling met de
        /// boekhouding gaan de totalen op dezelfde manier naar de aangifte: bij een actieve
        /// koppeling zijn de uitgaven zelf uit de grootboekrekeningen gemaakt.
        /// </summary>
        public void UpdateAangifteFromVerworpenUitgaven(IAangifte aangifte, IVerworpenUitgaven verworpenUitgaven, bool isKbActive = false)
        {
            var rubriekenProvider = verworpenUitgaven.RubriekenProviderService;
            var negatiefTeCompenseren = rubriekenProvider.GetNegatiefTeCompenserenRubrieken();
            double teCompenseren = 0;

            foreach (var rubriekId in rubriekenProvider.GetRubrieken())
            {
                if (!aangifte.Rubrieken.Has(rubriekId))
                    continue;

                var totaal = verworpenUitgaven.GetTotal(rubriekId);
                if (totaal < 0)
                {
                    if (negatiefTeCompenseren.Contains(rubriekId))
                        teCompenseren -= totaal;
                    totaal = 0;
                }

                aangifte.Rubrieken.Set(rubriekId, totaal);
            }

            if (aangifte.Rubrieken.Has(TeCompenserenNegatieveVerworpenUitgavenRubriek))
                aangifte.Rubrieken.Set(TeCompenserenNegatieveVerworpenUitgavenRubriek, teCompenseren);
        }
    }
}
