/*
 * Gives the default percentage verworpen for a rubriek: three ids have their own value and any
 * other id gets 100.
 */
using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.Venb.Entities.VerworpenUitgaven
{
    public class VerworpenUitgavenDefaultValuesProviderService : IVerworpenUitgavenDefaultValuesProviderService
    {
        public double GetDefaultPctVerworpen(int rubriekNr)
        {
            switch (rubriekNr)
            {
                case 1205:
                    return 25;
                case 1207:
                    return 50;
                case 1208:
                    return 31;
                // Any id not listed above, including unknown or negative ids, yields 100.
                default:
                    return 100;
            }
        }
    }
}
