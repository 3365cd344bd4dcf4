/*
 * Screen hosted in a tool window that raises OnToolWindowTryClosing with close event arguments.
 */
using System;
using Caliburn.Micro;

namespace Velrorel.Core.WPF.Windows.ViewModels
{
    public interface IToolWindowContentScreen : IScreen 
    {
        event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;
    }
}
