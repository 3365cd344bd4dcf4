/*
 * Screen base for content shown in a tool window. TryClose runs the normal close and then raises
 * OnToolWindowTryClosing with the dialog result, so the hosting window can close too. The event
 * args carry that nullable result.
 */
using Caliburn.Micro;
using System;

namespace Velrorel.Core.WPF.Windows.ViewModels
{
    public class ToolWindowContentScreen : Screen, IToolWindowContentScreen
    {
        public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;

        public void ToolWindowTryClose(bool? dialogResult)
        {
            if (OnToolWindowTryClosing != null)
            {
                OnToolWindowTryClosing(this, new ToolWindowContentScreenCloseEventArgs(dialogResult));
            }
        }

        public override void TryClose(bool? dialogResult)
        {
            base.TryClose(dialogResult);
            ToolWindowTryClose(dialogResult);
        }
    }

    public class ToolWindowContentScreenCloseEventArgs : EventArgs
    {
        public bool? Result { get; private set; }

        public ToolWindowContentScreenCloseEventArgs(bool? result)
        {
            Result = result;
        }
    }
}
