/*
 * An identity mapper: Has accepts every rubriek id and Map returns its decimal text, so 1234
 * becomes "1234".
 */
namespace Velrorel.Biztax.Entities
{
    public class DefaultInternalRubriekToAangifteRubriekMapper : IInternalRubriekToAangifteRubriekMapper
    {
        public bool Has(int rubriekId)
        {
            return true;
        }

        public string Map(int rubriekId)
        {
            return rubriekId.ToString();
        }
    }
}
