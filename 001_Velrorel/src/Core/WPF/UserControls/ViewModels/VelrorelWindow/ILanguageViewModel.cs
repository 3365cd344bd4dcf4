/*
 * Screen exposing a plain OnSwitchLanguage event for subscribers.
 */
using System;
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public interface ILanguageViewModel : IScreen
    {
        event EventHandler OnSwitchLanguage;
    }
}
