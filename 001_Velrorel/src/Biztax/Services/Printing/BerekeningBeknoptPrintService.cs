/*
 * Builds and prints the compact printout with calculation. One print document in the Gewoonstelsel
 * style is filled section by section from injected printout factories. Some sections are always
 * added, while others depend on the IPrintoutSelectie flags and on whether the printout is filled
 * in. The finished document is printed and saved under a name taken from a translation resource.
 * One aanslagbiljet is created up front and shared by the totals printout and the aanslagbiljet
 * printout.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Biztax.Domain.AanslagBiljet;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Printing;
using System;
using ColumnHeadersTxt = Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen.ColumnHeadersTxt;

namespace Velrorel.Biztax.Services.Printing
{
    /// <summary>
    /// The fields are readonly and set once in the constructor, and each PrintBeknoptMetBerekening
    /// call creates its own print document.
    /// </summary>
    public class BerekeningBeknoptPrintService : IBerekeningBeknoptPrintService
    {
        /// <summary>
        /// _ralnoTiaService supplies the new print document and takes the finished one for printing
        /// and saving; each other field builds one section.
        /// </summary>
        private readonly IRalnoTiaService _ralnoTiaService;
        private readonly IOndernemingsGegevensMinimaalPrintoutFactory _ondernemingsGegevensMinimaalPrintoutFactory;
        private readonly IIngevuldeHoofdaangifteRubriekenPrintoutFactory _ingevuldeHoofdaangifteRubriekenPrintoutFactory;
        private readonly IReclameBannerPrintoutFactory _reclameBannerPrintoutFactory;
        private readonly IAanslagBiljetFactory _aanslagBiljetFactory;
        private readonly IAanslagBiljetPrintoutFactory _aanslagBiljetPrintoutFactory;
        private readonly IAanslagBiljetVermeerderingFactory _aanslagBiljetVermeerderingFactory;
        private readonly IAanslagBiljetVermeerderingPrintoutFactory _aanslagBiljetVermeerderingPrintoutFactory;
        private readonly IVerworpenUitgavenPrintoutFactory _verworpenUitgavenPrintoutFactory;
        private readonly IBiztaxBestandPrintoutFactory _biztaxBestandPrintoutFactory;
        private readonly IBiztaxVerantwoordelijkeDocumentPrintoutFactory _biztaxVerantwoordelijkeDocumentPrintoutFactory;
        private readonly IBijlagePrintoutFactory _bijlagePrintoutFactory;
        private readonly IMemoPrintoutFactory _memoPrintoutFactory;
        private readonly IAanslagBiljetTotaalBerekeningPrintoutFactory _aanslagBiljetTotaalBerekeningPrintoutFactory;

        /// <summary>
        /// Stores the fourteen dependencies as given; a null one surfaces as a
        /// NullReferenceException only when PrintBeknoptMetBerekening calls it.
        /// </summary>
        public BerekeningBeknoptPrintService(IRalnoTiaService ralnoTiaService, 
                                             IOndernemingsGegevensMinimaalPrintoutFactory ondernemingsGegevensMinimaalPrintoutFactory, 
                                             IIngevuldeHoofdaangifteRubriekenPrintoutFactory ingevuldeHoofdaangifteRubriekenPrintoutFactory, 
                                             IReclameBannerPrintoutFactory reclameBannerPrintoutFactory, 
                                             IAanslagBiljetFactory aanslagBiljetFactory, 
                                             IAanslagBiljetPrintoutFactory aanslagBiljetPrintoutFactory, 
                                             IAanslagBiljetVermeerderingFactory aanslagBiljetVermeerderingFactory, 
                                             IAanslagBiljetVermeerderingPrintoutFactory aanslagBiljetVermeerderingPrintoutFactory, 
                                             IVerworpenUitgavenPrintoutFactory verworpenUitgavenPrintoutFactory, 
                                             IBiztaxBestandPrintoutFactory biztaxBestandPrintoutFactory,
                                             IBiztaxVerantwoordelijkeDocumentPrintoutFactory biztaxVerantwoordelijkeDocumentPrintoutFactory, 
                                             IBijlagePrintoutFactory bijlagePrintoutFactory, 
                                             IMemoPrintoutFactory memoPrintoutFactory, 
                                             IAanslagBiljetTotaalBerekeningPrintoutFactory aanslagBiljetTotaalBerekeningPrintoutFactory)
        {
            _ralnoTiaService = ralnoTiaService;
            _ondernemingsGegevensMinimaalPrintoutFactory = ondernemingsGegevensMinimaalPrintoutFactory;
            _ingevuldeHoofdaangifteRubriekenPrintoutFactory = ingevuldeHoofdaangifteRubriekenPrintoutFactory;
            _reclameBannerPrintoutFactory = reclameBannerPrintoutFactory;
            _aanslagBiljetFactory = aanslagBiljetFactory;
            _aanslagBiljetPrintoutFactory = aanslagBiljetPrintoutFactory;
            _aanslagBiljetVermeerderingFactory = aanslagBiljetVermeerderingFactory;
            _aanslagBiljetVermeerderingPrintoutFactory = aanslagBiljetVermeerderingPrintoutFactory;
            _verworpenUitgavenPrintoutFactory = verworpenUitgavenPrintoutFactory;
            _biztaxBestandPrintoutFactory = biztaxBestandPrintoutFactory;
            _biztaxVerantwoordelijkeDocumentPrintoutFactory = biztaxVerantwoordelijkeDocumentPrintoutFactory;
            _bijlagePrintoutFactory = bijlagePrintoutFactory;
            _memoPrintoutFactory = memoPrintoutFactory;
            _aanslagBiljetTotaalBerekeningPrintoutFactory = aanslagBiljetTotaalBerekeningPrintoutFactory;
        }

        public void PrintBeknoptMetBerekening(IPrintoutSelectie printoutSelectie, PrintLanguage language)
        {
            var printDocument = _ralnoTiaService.CreateNewPrintDocument();
            // The document gets the Gewoonstelsel default style, unlike the Biztax style the other
            // print services in this namespace set.
            printDocument.DefaultPrintStyle = PrintStyles.Gewoonstelsel;
            // The aanslagbiljet is built once and passed to both the totals printout and the
            // aanslagbiljet printout, so both sections render the same object.
            var aanslagBiljet = _aanslagBiljetFactory.Create();

            // Sections are added in the order of these calls: OndernemingsGegevensMinimaal,
            // IngevuldeHoofdaangifteRubrieken, TotaalBerekening, the optional memo, ReclameBanner,
            // AanslagBiljet and its Vermeerdering, then the optional parts.
            _ondernemingsGegevensMinimaalPrintoutFactory.Create().AddTo(printDocument);
            _ingevuldeHoofdaangifteRubriekenPrintoutFactory.Create().AddTo(printDocument);

            _aanslagBiljetTotaalBerekeningPrintoutFactory.Create(aanslagBiljet).AddTo(printDocument);

            // The memo printout is created even when printoutSelectie.Memo is false. It is added
            // only when that flag is set and IsIngevuld is true.
            var memoPrintout = _memoPrintoutFactory.Create();
            if (printoutSelectie.Memo && memoPrintout.IsIngevuld)
                memoPrintout.AddTo(printDocument);

            // Besides the VerworpenUitgaven printout, the banner is the only section here that
            // receives the print language.
            _reclameBannerPrintoutFactory.Create(language).AddTo(printDocument);

            _aanslagBiljetPrintoutFactory.Create(aanslagBiljet).AddTo(printDocument);
            // The vermeerdering data comes from its own factory, independent of aanslagBiljet, and
            // its printout is always added.
            var aanslagBiljetVermeerdering = _aanslagBiljetVermeerderingFactory.Create();
            _aanslagBiljetVermeerderingPrintoutFactory.Create(aanslagBiljetVermeerdering).AddTo(printDocument);

            // Added only when printoutSelectie.VerworpenUitgaven is set; the factory receives
            // false as its first argument, together with the language.
            if (printoutSelectie.VerworpenUitgaven) _verworpenUitgavenPrintoutFactory.Create(false, language).AddTo(printDocument);
            // The BiztaxGegevens flag adds two sections together: the BiztaxBestand printout,
            // followed by the BiztaxVerantwoordelijkeDocument printout.
            if (printoutSelectie.BiztaxGegevens)
            {
                _biztaxBestandPrintoutFactory.Create().AddTo(printDocument);
                _biztaxVerantwoordelijkeDocumentPrintoutFactory.Create().AddTo(printDocument);
            }

            if (printoutSelectie.IngevuldeBijlagen)
            {
                // These 20 numbers fix which bijlagen can appear and in what order. The list puts
                // Aangifte204_3 first and leaves out some numbers that HoofdAangiftePrintService
                // prints, such as Aangifte275LF and Aangifte275SE.
                BiztaxAangifteNummers[] bijlagenNummers = {
                                                              BiztaxAangifteNummers.Aangifte204_3, 
                                                              BiztaxAangifteNummers.Aangifte275A, 
                                                              BiztaxAangifteNummers.Aangifte275B, 
                                                              BiztaxAangifteNummers.Aangifte275K, 
                                                              BiztaxAangifteNummers.Aangifte276K, 
                                                              BiztaxAangifteNummers.Aangifte276N, 
                                                              BiztaxAangifteNummers.Aangifte276P, 
                                                              BiztaxAangifteNummers.Aangifte275C, 
                                                              BiztaxAangifteNummers.Aangifte275F, 
                                                              BiztaxAangifteNummers.Aangifte275P, 
                                                              BiztaxAangifteNummers.Aangifte275R, 
                                                              BiztaxAangifteNummers.Aangifte275U, 
                                                              BiztaxAangifteNummers.Aangifte275W, 
                                                              BiztaxAangifteNummers.Aangifte276T, 
                                                              BiztaxAangifteNummers.Aangifte276W1, 
                                                              BiztaxAangifteNummers.Aangifte276W2, 
                                                              BiztaxAangifteNummers.Aangifte276W3, 
                                                              BiztaxAangifteNummers.Aangifte276W4,
                                                              BiztaxAangifteNummers.Aangifte328K,
                                                              BiztaxAangifteNummers.Aangifte328L
                                                          };

                // A printout is created for every number, but only those whose IsIngevuld is true
                // are added, so an empty bijlage is left out of the document.
                foreach (var bijlagenNummer in bijlagenNummers)
                {
                    var bijlage = _bijlagePrintoutFactory.Create(bijlagenNummer);
                    if (bijlage.IsIngevuld)
                        bijlage.AddTo(printDocument);
                }
            }

            // The document is handed over for printing and saving only after every section has
            // been added, under the name from GetPdfName.
            _ralnoTiaService.PrintAndSaveDocument(printDocument, GetPdfName());
        }

        private static String GetPdfName()
        {
            // The file name is the ColumnHeadersTxt.PrintPDFVenb text plus ".pdf", so editing that
            // resource text renames the output file.
            return String.Format("{0}.pdf", ColumnHeadersTxt.PrintPDFVenb);
        }

    }
}
