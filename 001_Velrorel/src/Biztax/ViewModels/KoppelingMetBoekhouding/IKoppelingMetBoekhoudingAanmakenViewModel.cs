/*
 * Tool-window screen reporting the chosen KoppelingMetBoekhoudingMethodes value, a file path with
 * its existence check, and Exact Online balance entries.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.KoppelingMetBoekhouding;

public interface IKoppelingMetBoekhoudingAanmakenViewModel : IToolWindowContentScreen
{
    KoppelingMetBoekhoudingMethodes KoppelingMethode { get; }
    bool KoppelingBestandExists { get; }
    string KoppelingBestand { get; }

    /// <summary>
    /// Together with the next method, this chooses between the balance-only and the full Exact
    /// Online import.
    /// </summary>
    void UseExactOnlineImporterEnkelVoorBalans();
    void UseFullExactOnlineImporter();

    IList<ExactOnlineBalansEntry> BalansEntries { get; }
}
