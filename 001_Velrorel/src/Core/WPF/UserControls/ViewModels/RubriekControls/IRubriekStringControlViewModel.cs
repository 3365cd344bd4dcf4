/*
 * Rubriek view model whose typed Rubriek holds a string value.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public interface IRubriekStringControlViewModel : IRubriekViewModel
    {
        Rubriek<string> Rubriek {get; set;}
    }
}
