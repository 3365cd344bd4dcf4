/*
 * Navigation menu screen that also serves as both navigation services, plus a settable
 * SetActiveScreen callback that takes an IScreen.
 */
using Caliburn.Micro;
using Velrorel.Core.Domain;
using System;

namespace Velrorel.Biztax.ViewModels.NavigationMenu;

public interface INavigationMenuViewModel : IFiscaleBijlageNavigationService, INavigationService, IScreen
{
    Action<IScreen> SetActiveScreen { get; set; }

    INavigationMenuEntryViewModel ActiveScreen { get; }
}
