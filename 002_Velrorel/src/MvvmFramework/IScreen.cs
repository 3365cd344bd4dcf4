namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// A view model with a display name, an activation life cycle and change notification.
    /// </summary>
    public interface IScreen : IHaveDisplayName, IActivate, IDeactivate, IClose, INotifyPropertyChangedEx
    {
    }
}
