using System.Collections.Generic;
using Velrorel.Core.Domain.AanslagBiljet;
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    public interface IAanslagBiljetChapterViewModel : IScreen
    {
        bool IsResultaatChapter { get; set; }

        string Description { get; }

        /// <summary>
        /// Description has no setter, so SetDescription is the only way to change it.
        /// </summary>
        bool HasDescription { get; }

        /// <summary>
        /// This is likewise read-only. Change it through SetColumnHeaders.
        /// </summary>
        AanslagBiljetSectieColumnHeaders ColumnHeaders { get; }

        /// <summary>
        /// Sets description.
        /// </summary>
        /// <param name="description">
        /// The description.
        /// </param>
        void SetDescription(string description);

        /// <summary>
        /// Sets column headers.
        /// </summary>
        /// <param name="columnHeaders">
        /// The column headers.
        /// </param>
        void SetColumnHeaders(AanslagBiljetSectieColumnHeaders columnHeaders);

        IList<IAanslagBiljetSectieViewModel> Secties { get; set; }
    }
}
