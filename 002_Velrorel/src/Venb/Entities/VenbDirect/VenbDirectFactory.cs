/*
 * Builds a direct VenB return from an existing 2751A return. It does so by handing a fresh
 * RubriekCreater-backed rubriek provider and both calculation providers to
 * AangifteVenbDirectFactory and returning its result.
 */
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class VenbDirectFactory
    {
        public IAangifte CreateAangifte(IAangifte aangifte2751A)
        {
            var creater = new RubriekCreater();
            var aangifteFactory = new AangifteVenbDirectFactory(
                aangifte2751A,
                new AangifteVenbDirectRubriekenProvider(creater),
                new VenbDirectBerekeningProvider(),
                new VenbDirectSpecificBerekeningProvider());
            return aangifteFactory.Create();
        }
    }
}
