/*
 * Builds a direct Venb declaration from an existing 2751A declaration by combining its rubrieken
 * provider with the general and specific calculation providers.
 */
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class VenbDirectFactory
    {
        public IAangifte CreateAangifte(IAangifte aangifte2751A)
        {
            var rekCreater = new RubriekCreater();

            var aangifteFactory = new AangifteVenbDirectFactory(aangifte2751A, new AangifteVenbDirectRubriekenProvider(rekCreater),new VenbDirectBerekeningProvider(),new VenbDirectSpecificBerekeningProvider());

            return aangifteFactory.Create();
        }
    }
}
