/*
 * Text-box view model that adds nothing to RubriekStringControlViewModel.
 */
namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public class RubriekTextBoxViewModel : RubriekStringControlViewModel, IRubriekTextBoxViewModel
    {
    }
}
