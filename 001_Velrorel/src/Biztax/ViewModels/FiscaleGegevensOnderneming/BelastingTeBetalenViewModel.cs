/*
 * A placeholder view model: constructing it or calling UpdateAanslagBiljet with any aangifte
 * changes no state.
 */
using Caliburn.Micro;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public class BelastingTeBetalenViewModel : Screen, IBelastingTeBetalenViewModel
    {
        public BelastingTeBetalenViewModel()
        {
        }

        public void UpdateAanslagBiljet(IAangifte aangifte)
        {
        }
    }
}
