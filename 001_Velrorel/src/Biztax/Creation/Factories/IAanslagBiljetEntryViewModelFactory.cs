using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Creation.Factories
{
    /// <summary>
    /// Factory for viewmodels in the AanslagBiljet
    /// </summary>
    public interface IAanslagBiljetEntryViewModelFactory
    {
        /// <summary>
        /// Create a viewmodel based on a given <see cref="IAanslagBiljetEntry" />
        /// </summary>
        /// <param name="entry">The entry for which you want to receive a corresponding viewmodel</param>
        /// <returns>
        /// The viewmodel corresponding to the given <paramref name="entry"/>
        /// </returns>
        IAanslagBiljetEntryBaseViewModel Create(IAanslagBiljetEntry entry);
    }
}
