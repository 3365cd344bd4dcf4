/*
 * A section screen whose Description is read-only and can only be changed through SetDescription.
 * HasDescription is a read-only flag. Entries is a settable list of entry view models.
 */
using System.Collections.Generic;
using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    public interface IAanslagBiljetSectieViewModel : IScreen
    {
        string Description { get; }

        bool HasDescription { get; }

        /// <summary>
        /// Sets description.
        /// </summary>
        /// <param name="description">
        /// The description.
        /// </param>
        void SetDescription(string description);

        IList<IAanslagBiljetEntryBaseViewModel> Entries { get; set; }
    }
}
