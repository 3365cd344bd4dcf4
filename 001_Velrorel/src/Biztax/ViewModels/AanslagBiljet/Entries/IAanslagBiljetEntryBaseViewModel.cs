/*
 * A screen for one aanslagbiljet entry. Set supplies the IAanslagBiljetEntry, and
 * IsResultaatChapter is a separately settable flag.
 */
using Caliburn.Micro;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public interface IAanslagBiljetEntryBaseViewModel : IScreen
    {
        /// <summary>
        /// Gets or sets isResultaatChapter.
        /// </summary>
        bool IsResultaatChapter { get; set; }

        void Set(IAanslagBiljetEntry entry);
    }
}
