/*
 * Rubriek view model whose typed Rubriek holds a double value.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public interface IRubriekNumericControlViewModel : IRubriekViewModel
    {
        Rubriek<double> Rubriek {get; set;}
    }
}
