/*
 * Toolbar screen that gives access to its new/open child toolbar view model.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Toolbar;

public interface IToolbarViewModel : IScreen
{
    IToolbarNewOpenViewModel ToolbarNewOpenVm { get; }
}
