using Velrorel.Biztax.ViewModels.AanslagBiljet;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Creation.Builders
{
    /// <summary>
    /// All three methods build different views of one IAanslagBiljet. CreateVermeerdering only
    /// applies when that biljet has a non-null vermeerdering, so callers must handle a biljet
    /// without one.
    /// </summary>
    public interface IAanslagBiljetViewModelBuilder
    {
        /// <summary>
        /// Creeër een "Samenstellingsblad" van een <see cref="IAanslagBiljet"/> object
        /// </summary>
        /// <param name="aanslagBiljet">De te gebruiken <see cref="IAanslagBiljet"/></param>
        /// <returns>
        /// Een <see cref="SamenstellingBelastbaarInkomenViewModel"/> 
        /// welke je in de gui kan gebruiken voor visualisatie
        /// </returns>
        SamenstellingBelastbaarInkomenViewModel CreateSamenstellingBelastbaarInkomen(IAanslagBiljet aanslagBiljet);

        /// <summary>
        /// Creëer een <see cref="IAanslagBiljetViewModel"/> aan de hand van een <see cref="IAanslagBiljet"/> object)
        /// </summary>
        /// <param name="aanslagBiljet">Het te gebruiken <see cref="IAanslagBiljet"/></param>
        /// <returns>
        /// Een <see cref="IAanslagBiljetViewModel"/> welke je in de gui kan gebruiken voor visualisatie
        /// </returns>
        IAanslagBiljetViewModel Create(IAanslagBiljet aanslagBiljet);

        /// <summary>
        /// Creëer een <see cref="IAanslagBiljetVermeerderingViewModel"/> aan de hand van een <see cref="IAanslagBiljet"/> object)
        /// ALS de vermeerdering niet NULL is
        /// </summary>
        /// <param name="aanslagBiljet">Het te gebruiken <see cref="IAanslagBiljet"/></param>
        /// <returns>
        /// Een <see cref="IAanslagBiljetVermeerderingViewModel"/>
        /// welke je in de gui kan gebruiken voor visualisatie
        /// </returns>
        IAanslagBiljetVermeerderingViewModel CreateVermeerdering(IAanslagBiljet aanslagBiljet);
    }
}
