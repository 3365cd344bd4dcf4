/*
 * Each call returns a new rubric text provider backed by the ResourceManager of the
 * Aangifte2765ATxt_g resource class.
 */
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Biztax.Services.Printing
{
    public class RubriekTextProviderRpbFactory : IRubriekTextProviderFactory
    {
        public IAangifteRubriekTextProvider Create()
        {
            return new AangifteRubriekTextProviderBiztaxAangifteRubriek(Aangifte2765ATxt_g.ResourceManager);
        }
    }
}
