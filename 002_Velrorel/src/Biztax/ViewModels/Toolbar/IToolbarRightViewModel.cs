using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Toolbar
{
    /// <summary>
    /// Right part of the toolbar: settings, manual, updates and the previous year's module.
    /// </summary>
    public interface IToolbarRightViewModel : IScreen
    {
    }
}
