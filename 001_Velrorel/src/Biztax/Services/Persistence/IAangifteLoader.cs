/*
 * Loads rubrieken into a RubriekBaseCollection supplied by the caller instead of returning a new
 * collection.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Services.Persistence {
    public interface IAangifteLoader {
        void LoadRubrieken(RubriekBaseCollection rubriekCollection);
    }
}
