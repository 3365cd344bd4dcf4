/*
 * Tool-window screen that holds Exact Online balance entries, with a settable OnCloseView callback
 * typed to take such a list.
 */
using Caliburn.Micro;
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Importers;

public interface IExactOnlineKoppelingBoekhoudingImporterViewModel : IToolWindowContentScreen
{
    IList<ExactOnlineBalansEntry> BalansEntries { get; }
    Action<IList<ExactOnlineBalansEntry>> OnCloseView { get; set; }
}
