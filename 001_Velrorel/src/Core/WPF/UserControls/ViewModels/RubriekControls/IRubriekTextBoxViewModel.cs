/*
 * Has the same Rubriek<string> shape as the string control but is declared as a separate
 * interface.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public interface IRubriekTextBoxViewModel : IRubriekViewModel
    {
        Rubriek<string> Rubriek { get; set; }
    }
}
