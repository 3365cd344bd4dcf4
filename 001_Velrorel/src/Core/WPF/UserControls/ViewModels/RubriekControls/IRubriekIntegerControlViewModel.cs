/*
 * Rubriek view model whose typed Rubriek holds an int value.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public interface IRubriekIntegerControlViewModel : IRubriekViewModel
    {
        Rubriek<int> Rubriek { get; set; }
    }
}
