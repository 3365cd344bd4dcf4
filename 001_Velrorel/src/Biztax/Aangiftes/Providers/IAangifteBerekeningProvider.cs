using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    /// <summary>
    /// Each provider adds its own calculations into the one collection of all known rubrieken, so
    /// it is never the only contributor.
    /// </summary>
    public interface IAangifteBerekeningProvider
    {
        /// <summary>
        /// Berekeningen die inherent zijn aan deze aangifte. Denk aan boekhoudkundige correcties.
        /// De geselecteerde variabelen MOETEN gekend zijn in het script. Het gaat om effectief berekende waardes.
        /// </summary>
        /// <param name="rubriekCollection">
        /// Dit is de set aan alle bekende rubrieken.
        /// </param>
        void Add(RubriekCollection rubriekCollection);
    }
}
