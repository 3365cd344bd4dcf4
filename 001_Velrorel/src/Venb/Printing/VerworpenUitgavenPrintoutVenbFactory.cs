/*
 * Builds the verworpen-uitgaven printout for the current dossier. Create first calls Handle to
 * copy the main declaration, the verworpen uitgaven and the KoppelingMetBoekhouding of the
 * container's dossier into fields, then makes a rubriek text provider set to the print culture.
 * When the koppeling is active, the printout is built from a copy of the linked grootboek accounts
 * and the rubrieken provider; otherwise it is built from the dossier's own verworpen uitgaven.
 */
#region

using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.Printouts;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing;

#endregion

namespace Velrorel.Venb.Printing
{
    public class VerworpenUitgavenPrintoutVenbFactory : IVerworpenUitgavenPrintoutFactory
    {
        private readonly IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory _verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory;
        private readonly IVerworpenUitgavenRubriekenProviderService _verworpenUitgavenRubriekenProviderService;
        private readonly IPrintoutLocalizationService _printoutLocalizationService;
        private readonly ICurrentDossierContainer _currentDossierContainer;
        private readonly IRubriekTextProviderFactory _rubriekTextProviderFactory;
        /// <summary>
        /// These four fields are filled by Handle and read by Create; they describe the dossier
        /// last handled.
        /// </summary>
        private IAangifte _aangifte;
        private IVerworpenUitgaven _verworpenUitgaven;
        private IKoppelingMetBoekhouding _koppelingMetBoekhouding;
        private bool _hasKoppelingMetBoekhouding;


        public VerworpenUitgavenPrintoutVenbFactory(IRubriekTextProviderFactory rubriekTextProviderFactory, IVerworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory, IVerworpenUitgavenRubriekenProviderService verworpenUitgavenRubriekenProviderService, IPrintoutLocalizationService printoutLocalizationService, ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");
            _rubriekTextProviderFactory = rubriekTextProviderFactory;
            _verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory = verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory;
            _verworpenUitgavenRubriekenProviderService = verworpenUitgavenRubriekenProviderService;
            _printoutLocalizationService = printoutLocalizationService;
            _currentDossierContainer = currentDossierContainer;
        }

        public IPrintout Create(bool printNietIngevuldeDetails, PrintLanguage language)
        {
            // The container's dossier must be an IDossierVenb, otherwise the cast throws
            // InvalidCastException before anything is built.
            Handle((IDossierVenb)_currentDossierContainer.Dossier);

            var aangifteModel = new AangifteManager(_aangifte);
            // The service is created from the koppeling plan even when the koppeling is inactive,
            // and Handle already reads IsActive, so every dossier needs a non-null
            // KoppelingMetBoekhouding.
            var verworpenUitgavenService = _verworpenUitgavenWithKoppelingMetBoekhoudingServiceFactory.Create(_koppelingMetBoekhouding.KoppelingsMetBoekhoudingPlan);
            var rubriekTextProvider = _rubriekTextProviderFactory.Create();
            rubriekTextProvider.SetDefaultCulture(_printoutLocalizationService.GetPrintCulture());
            // Only the koppeling layout receives the language argument and the rubrieken provider;
            // the other layout gets neither.
            if (_hasKoppelingMetBoekhouding)
            {
                return new VerworpenUitgavenViaKoppelingBoekhoudingPrintout(rubriekTextProvider, aangifteModel, verworpenUitgavenService.GetKoppeldeGrootboekRekeningenAndVerworpenUitgavenCopy(), _verworpenUitgavenRubriekenProviderService, printNietIngevuldeDetails, language);
            }
            return new VerworpenUitgavenPrintout(rubriekTextProvider, aangifteModel, _verworpenUitgaven, printNietIngevuldeDetails);
        }

        /// <summary>
        /// Public, so it can be called directly, but Create calls it on every use, which overwrites
        /// whatever was set here before.
        /// </summary>
        public void Handle(IDossierVenb dossier)
        {
            _aangifte = dossier.HoofdAangifte;
            _hasKoppelingMetBoekhouding = dossier.KoppelingMetBoekhouding.IsActive;
            _verworpenUitgaven = dossier.VerworpenUitgaven;
            _koppelingMetBoekhouding = dossier.KoppelingMetBoekhouding;
        }
    }
}
