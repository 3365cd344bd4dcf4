/*
 * Builds a PDF printer whose colours come from the stored settings, from a colour flag, or from an
 * explicit palette. The two shorter Create overloads only choose a PrintPalettes value and pass it
 * to the third. The third assembles a new engine, a theme-based converter, document info from the
 * injected factory and a save-dialog service, and wraps them all in a PdfPdfPrinter.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing.PrintoutFactories;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.WPF.Services;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Core.WPF.Windows.Views;
using Velrorel.PdfPrinting;
using Velrorel.PdfPrinting.Converters;
using Velrorel.PdfPrinting.Palettes;
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing
{
    public class PdfPrinterFactory : IPdfPrinterFactory
    {
        private readonly IRalnoTiaDocumentInfoFactory _ralnoTiaDocumentInfoFactory;
        private readonly ISettingsHelper _settingsHelper;

        private readonly IBestandNietOpslaanViewModel _bestandNietOpslaanViewModel;
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindow;
        private readonly IWindowManager _windowManager;

        public PdfPrinterFactory
            (IRalnoTiaDocumentInfoFactory ralnoTiaDocumentInfoFactory,
            ISettingsHelper settingsHelper,
            IBestandNietOpslaanViewModel bestandNietOpslaanViewModel,
            IVelrorelToolWindowViewModel velrorelToolWindow,
            IWindowManager windowManager

            )
        {
            _ralnoTiaDocumentInfoFactory = ralnoTiaDocumentInfoFactory;
            _settingsHelper = settingsHelper;

            _bestandNietOpslaanViewModel = bestandNietOpslaanViewModel;
            _velrorelToolWindow = velrorelToolWindow;
            _windowManager = windowManager;
        }

        public IPdfPrinter Create()
        {
            // The palette is read from settings on every call, so a settings change affects the
            // next printer created.
            var printPalet = _settingsHelper.GetPrintPallet(); 
            return Create(printPalet);
        }

        public IPdfPrinter Create(bool useColors)
        {
            // true maps to PrintPalettes.Color and false to PrintPalettes.BlackAndWhite.
            return Create(useColors ? PrintPalettes.Color : PrintPalettes.BlackAndWhite);
        }

        public IPdfPrinter Create(PrintPalettes palette)
        {
            // Each call builds its own engine, theme and converter; nothing is shared between
            // printers.
            var pdfEngine = new PdfEngine();
            var themeFactory = new ThemeFactory(palette);
            var converter = new Converter(themeFactory);
            // Document info is created for each printer, so it reflects the state of the document
            // info factory at the moment of this call.
            var documentInfo = _ralnoTiaDocumentInfoFactory.Create();

            var outputSelectionService = new PdfOpslaanDialogService(_bestandNietOpslaanViewModel, _windowManager);

            return new PdfPdfPrinter(pdfEngine, converter, documentInfo, outputSelectionService);
        }
    }
}
