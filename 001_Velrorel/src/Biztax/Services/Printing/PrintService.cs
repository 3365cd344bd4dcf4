/*
 * Runs the printouts chosen in an IPrintoutSelectie under the requested print language, then
 * switches the texts back to the user-interface culture. The hoofdaangifte, beknopt-met-berekening
 * and verworpen-uitgaven printouts are each delegated to their own service. The class also exposes
 * the first two directly through the interfaces it implements, again by forwarding.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Printing;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Services.Printing
{
    public class PrintService : IPrintService, IHoofdAangiftePrintService, IBerekeningBeknoptPrintService
    {
        private readonly IPrintoutLocalizationService _printoutLocalizationService;

        private readonly IHoofdAangiftePrintService _hoofdAangiftePrintService;
        private readonly IBerekeningBeknoptPrintService _berekeningBeknoptPrintService;
        private readonly IVerworpenUitgavenPrintService _verworpenUitgavenPrintService;

        public PrintService(
            IPrintoutLocalizationService printoutLocalizationService,

            IHoofdAangiftePrintService hoofdAangiftePrintService,
            IBerekeningBeknoptPrintService berekeningBeknoptPrintService,
            IVerworpenUitgavenPrintService verworpenUitgavenPrintService)
        {
            _printoutLocalizationService = printoutLocalizationService;

            _hoofdAangiftePrintService = hoofdAangiftePrintService;
            _berekeningBeknoptPrintService = berekeningBeknoptPrintService;
            _verworpenUitgavenPrintService = verworpenUitgavenPrintService;
        }

        public void Print(IPrintoutSelectie printoutSelectie, PrintLanguage language)
        {
            // The language must be stored before SetPrintCulture is called, because
            // SetPrintCulture applies whichever culture was stored last.
            _printoutLocalizationService.SetPrintLanguage(language);
            _printoutLocalizationService.SetPrintCulture();

            // Each flag is checked on its own, so any combination is allowed, including none. The
            // selected printouts run in this fixed order: aangifte, beknopt, verworpen uitgaven.
            if (printoutSelectie.BiztaxAangifte) PrintAangifte(language);
            if (printoutSelectie.Beknopt) PrintBeknoptMetBerekening(printoutSelectie, language);
            if (printoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk) PrintVerworpenUitgaven(printoutSelectie, language);

            // Restores the culture that the localization service captured when it was built, so
            // screen texts return to the UI language.
            _printoutLocalizationService.SetUiCulture();
        }

        public void PrintAangifte(PrintLanguage language)
        {
            _hoofdAangiftePrintService.PrintAangifte(language);
        }

        public void PrintBeknoptMetBerekening(IPrintoutSelectie printoutSelectie, PrintLanguage language)
        {
            _berekeningBeknoptPrintService.PrintBeknoptMetBerekening(printoutSelectie, language);
        }

        public void PrintVerworpenUitgaven(IPrintoutSelectie printoutSelectie, PrintLanguage language)
        {
            _verworpenUitgavenPrintService.PrintVerworpenUitgaven(printoutSelectie, language);
        }
    }
}
