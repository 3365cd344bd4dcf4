/*
 * Builds the VerworpenUitgavenPrintout for a BniVen dossier. A lambda on OnDossierChanged casts
 * each new dossier to IDossierBniVen, and Handle stores its HoofdAangifte and VerworpenUitgaven.
 * Create then combines these with a fresh rubriek text provider set to the print culture.
 */
using System;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing.Printouts;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Printing;

namespace Velrorel.Biztax.Printing.PrintoutFactories
{
    public class VerworpenUitgavenPrintoutBniVenFactory : IVerworpenUitgavenPrintoutFactory
    {

        private readonly IRubriekTextProviderFactory _rubriekTextProviderFactory;
        private readonly IPrintoutLocalizationService _printoutLocalizationService;

        private Core.Domain.Aangiftes.IAangifte _aangifte;
        private Velrorel.Biztax.Entities.VerworpenUitgaven.IVerworpenUitgaven _verworpenUitgaven;

        public VerworpenUitgavenPrintoutBniVenFactory(IRubriekTextProviderFactory rubriekTextProviderFactory, IPrintoutLocalizationService printoutLocalizationService, ICurrentDossierContainer currentDossierContainer)
        {
            if (currentDossierContainer == null) throw new ArgumentNullException(nameof(currentDossierContainer));


            _rubriekTextProviderFactory = rubriekTextProviderFactory;
            _printoutLocalizationService = printoutLocalizationService;

            // The cast throws InvalidCastException if the reported dossier is not an
            // IDossierBniVen.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierBniVen) args.NewDossier);
        }

        public IPrintout Create(bool printNietIngevuldeDetails, PrintLanguage language)
        {
            // A new provider is created on each call, so the culture set below applies only to
            // this printout.
            var rubriekTextprovider = _rubriekTextProviderFactory.Create();
            rubriekTextprovider.SetDefaultCulture(_printoutLocalizationService.GetPrintCulture());
            // The AangifteManager wraps the aangifte stored by the last Handle call, and
            // printNietIngevuldeDetails is passed through unchanged.
            return new VerworpenUitgavenPrintout(rubriekTextprovider, new AangifteManager(_aangifte), _verworpenUitgaven, printNietIngevuldeDetails);
        }

        public void Handle(IDossierBniVen dossier)
        {
            _aangifte = dossier.HoofdAangifte;
            _verworpenUitgaven = dossier.VerworpenUitgaven;
        }
    }
}
