using System;

namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Raised by IViewAware.ViewAttached with the view that was attached.
    /// </summary>
    public class ViewAttachedEventArgs : EventArgs
    {
        public IScreenView View { get; set; }
    }
}
