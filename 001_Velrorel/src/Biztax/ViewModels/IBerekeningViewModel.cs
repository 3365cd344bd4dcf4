/*
 * A screen holding an aanslagbiljet view model. It exposes UpdateTaxCalculation, which takes
 * nothing and returns nothing.
 */
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels
{
    public interface IBerekeningViewModel : IScreen
    {
        IAanslagBiljetViewModel AanslagBiljetViewModel { get; set; }

        void UpdateTaxCalculation();
    }
}
