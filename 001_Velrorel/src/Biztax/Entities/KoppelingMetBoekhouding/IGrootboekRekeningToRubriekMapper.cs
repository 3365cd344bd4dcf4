using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    /// <summary>
    /// An interface defining a mapping of a grootboekRekening to a default rubriek
    /// </summary>
    public interface IGrootboekRekeningToRubriekMapper
    {
        /// <summary>
        /// A method to map a grootboekrekening to its default rubriek.
        /// </summary>
        /// <param name="item">The grootboekrekening you want to map</param>
        /// <param name="rubriekNummer">The rubriekid to which this grootboekrekening should be assigned to</param>
        void Koppel(GrootboekRekening item, int rubriekNummer);

        /// <summary>
        /// A method to unmap a given grootboekrekening
        /// </summary>
        /// <param name="item">The grootboekrekening you want to unmap</param>
        void Ontkoppel(GrootboekRekening item);
    }
}
