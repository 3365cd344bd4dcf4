using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    /// <summary>
    /// Gives the input control of a rubriek. A control already shown for a rubriek of the same
    /// kind is reused and pointed at the new rubriek, so the bound view stays; otherwise (first
    /// call, or a rubriek of another kind) a new control is made.
    /// </summary>
    public class RubriekViewModelCreaterService
    {
        private readonly IVelrorelInputControlFromRubriekService _inputControlFromRubriekService;

        public RubriekViewModelCreaterService(IVelrorelInputControlFromRubriekService inputControlFromRubriekService)
        {
            _inputControlFromRubriekService = inputControlFromRubriekService;
        }

        public IRubriekViewModel CreateOrUpdate(IRubriekViewModel current, IRubriek rubriek)
        {
            if (current != null && rubriek != null)
            {
                var huidigeRubriek = current.Get();
                if (huidigeRubriek != null && huidigeRubriek.GetType() == rubriek.GetType())
                {
                    current.Set(rubriek);
                    return current;
                }
            }
            return _inputControlFromRubriekService.Create(rubriek);
        }
    }
}
