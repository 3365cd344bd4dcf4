/*
 * Tool-window screen that takes key presses through OnKeyPress and exposes the current data map
 * location as a string.
 */
using System.Windows.Input;
using Velrorel.Core.Services;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.UserControls.ViewModels
{
    public interface IInstellingenViewModel : IToolWindowContentScreen
    {
        void OnKeyPress(Key keyData);
        string CurrentDataMapLocation { get; }
    }
}
