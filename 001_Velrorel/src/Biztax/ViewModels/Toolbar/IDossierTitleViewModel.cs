/*
 * Title screen that can show a warning message with its own tooltip.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Toolbar;

public interface IDossierTitleViewModel : IScreen
{
    void ShowWarning(string msg, string tooltip);
}
