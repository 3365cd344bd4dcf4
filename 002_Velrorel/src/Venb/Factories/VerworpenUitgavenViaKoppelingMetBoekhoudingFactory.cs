/*
 * Builds the verworpen-uitgaven boekhouding view model for a dossier, using the input-control
 * service injected at construction.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Core.WPF.Factories;

namespace Velrorel.Venb.Factories
{
    public class VerworpenUitgavenViaKoppelingMetBoekhoudingFactory : IVerworpenUitgavenViaKoppelingMetBoekhoudingFactory
    {
        /// <summary>
        /// Passed unchanged to every view model that Create returns; it is the only argument the
        /// view model receives.
        /// </summary>
        readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;

        public VerworpenUitgavenViaKoppelingMetBoekhoudingFactory(IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService)
        {
            _velrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;
        }

        public IVerworpenUitgavenBoekhoudingViewModel Create(IDossierVenb dossier)
        {
            // The dossier must not be null, and neither may its KoppelingMetBoekhouding, or a
            // NullReferenceException is thrown here or when the plan is read below.
            var aangifteManager = new AangifteManager(dossier.Aangifte2751A);
            var koppelingBoekhouding = dossier.KoppelingMetBoekhouding;
            var verworpenUitgavenWithKoppelingBoekhoudingService =
                new VerworpenUitgavenWithKoppelingBoekhoudingService(
                    koppelingBoekhouding.KoppelingsMetBoekhoudingPlan);
            return new VerworpenUitgavenBoekhoudingViewModel(_velrorelInputControlFromRubriekService);
        }
    }
}
