/*
 * Toolbar screen; IsPrintButtonEnabled is a method that takes the enabled state as its bool
 * argument.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Toolbar;

public interface IToolbarNewOpenViewModel : IScreen
{
    void IsPrintButtonEnabled(bool v);
}
