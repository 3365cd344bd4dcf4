/*
 * Creates verworpen-uitgaven collections in two forms: one filled with every rubriek from its
 * rubrieken provider, and one generated with default values. Each call builds new provider and
 * default-values service instances.
 */
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Venb.Entities.VerworpenUitgaven;

namespace Velrorel.Venb.Factories
{
    public class VerworpenUitgavenFactory : IVerworpenUitgavenFactory
    {
        /// <summary>
        /// Adds rubrieken in the order GetRubrieken returns them. If the provider returns none, the
        /// result is an instance with no rubrieken.
        /// </summary>
        public IVerworpenUitgaven CreateWithEmptyUitgaven()
        {
            var verworpenUitgaven = Create();
            var rubrieken = verworpenUitgaven.RubriekenProviderService.GetRubrieken();

            foreach (var rubriek in rubrieken)
                verworpenUitgaven.AddRubriek(rubriek);

            return verworpenUitgaven;
        }

        public IVerworpenUitgaven CreateWithDefaultUitgaven()
            => VerworpenUitgaven.GenerateDefaultVerworpenUitgaven(new VerworpenUitgavenRubriekenProvider(), new VerworpenUitgavenDefaultValuesProviderService());

        static IVerworpenUitgaven Create()
            => new VerworpenUitgaven(new VerworpenUitgavenRubriekenProvider(), new VerworpenUitgavenDefaultValuesProviderService());
    }
}
