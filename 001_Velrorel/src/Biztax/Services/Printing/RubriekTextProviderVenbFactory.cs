/*
 * Each call returns a new rubric text provider backed by the ResourceManager of the
 * Aangifte2751ATxt_g resource class.
 */
using System.Resources;

namespace Velrorel.Biztax.Services.Printing
{
    using Velrorel.Core.Domain.AangifteDocuments;
    using Velrorel.Core.Domain.Aangiftes;
    using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

    public class RubriekTextProviderVenbFactory : IRubriekTextProviderFactory
    {
        public IAangifteRubriekTextProvider Create()
        {
            return new AangifteRubriekTextProviderBiztaxAangifteRubriek(Aangifte2751ATxt_g.ResourceManager);
        }
    }
}
