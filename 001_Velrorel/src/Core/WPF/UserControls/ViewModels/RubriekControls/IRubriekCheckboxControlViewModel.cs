/*
 * Rubriek view model typed to a bool Rubriek that can be set and read.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public interface IRubriekCheckboxControlViewModel : IRubriekViewModel
    {
        Rubriek<bool> Rubriek {get; set;}
    }
}
