/*
 * Maps internal integer rubriek ids to string rubrieken; Has tests an id.
 */
namespace Velrorel.Biztax.Entities
{
    public interface IInternalRubriekToAangifteRubriekMapper
    {
        bool Has(int rubriekId);
        string Map(int rubriekId);
    }
}
