/*
 * Shell screen that accepts raw WPF KeyEventArgs through KeyDown.
 */
using System.Windows.Input;
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public interface IShellViewModel : IScreen
    {
        void KeyDown(KeyEventArgs keyEventArgs);
    }
}
