/*
 * Builds the two view models for rejected expenses (verworpen uitgaven). The plain screen gets a
 * fresh view model from a generic factory, filled with the given expenses and section id. The
 * linked screen is created for a dossier and filled with data from the accounting-link service
 * together with the dossier's section provider.
 */
using Velrorel.Biztax.Services;
using Velrorel.Venb.Factories;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Venb.Services.Schermen
{
    public class VerworpenUitgavenVenbViewModelFactory : IVerworpenUitgavenVenbViewModelFactory
    {
        private readonly IFactory<IVerworpenUitgavenViewModel> _verworpenUitgavenViewmodelFactory;
        private readonly IVerworpenUitgavenViaKoppelingMetBoekhoudingFactory _verworpenUitgavenViaKoppelingMetBoekhoudingFactory;
        private readonly IAangifteWithKoppelingMetBoekhoudingService _aangifteWithKoppelingMetBoekhoudingService;

        public VerworpenUitgavenVenbViewModelFactory(
            IFactory<IVerworpenUitgavenViewModel> verworpenUitgavenViewmodelFactory
            , IVerworpenUitgavenViaKoppelingMetBoekhoudingFactory verworpenUitgavenViaKoppelingMetBoekhoudingFactory
            , IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService)
        {
            _verworpenUitgavenViewmodelFactory = verworpenUitgavenViewmodelFactory;
            _verworpenUitgavenViaKoppelingMetBoekhoudingFactory = verworpenUitgavenViaKoppelingMetBoekhoudingFactory;
            _aangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
        }

        public IVerworpenUitgavenViewModel CreateVerworpenUitgavenScherm(IVerworpenUitgaven verworpenUitgaven, int rubriekId)
        {
            // Each call creates a new view model, so screens share no state between openings.
            var vm = _verworpenUitgavenViewmodelFactory.Create();
            // Set must follow Create, since the factory returns a view model without expenses or
            // section.
            vm.Set(verworpenUitgaven, rubriekId);
            return vm;
        }

        public IVerworpenUitgavenBoekhoudingViewModel CreateVerworpenUitgavenViaKoppelingMetBoekhoudingScherm(IDossierVenb dossier, int rubriekId)
        {
            // This factory takes the dossier itself, unlike the parameterless factory above.
            var vm = _verworpenUitgavenViaKoppelingMetBoekhoudingFactory.Create(dossier);

            var verworpenUitgavenWSvc = _aangifteWithKoppelingMetBoekhoudingService.VerworpenUitgavenWithKoppelingMetBoekhoudingService;
            // The view model works on the result of this Copy call. The caller writes it back
            // through CopyFromKoppelingen only when the dialog returns true, so a cancelled dialog
            // leaves the service data unchanged.
            var vu = verworpenUitgavenWSvc.GetKoppeldeGrootboekRekeningenAndVerworpenUitgavenCopy();

            // The section provider comes from the dossier's own expenses, even though the edited
            // data comes from the accounting-link service.
            vm.Set(vu, dossier.VerworpenUitgaven.RubriekenProviderService, rubriekId);
            return vm;
        }
    }
}
