/*
 * Counterpart to IScreenView: it takes a view, returns it and raises ViewAttached.
 */
using System;

namespace Velrorel.MvvmFramework
{
    public interface IViewAware
    {
        void AttachView(IScreenView view);
        IScreenView GetView();
        event EventHandler<ViewAttachedEventArgs> ViewAttached;
    }
}
