/*
 * Creates an IPdfPrinter in three ways: with defaults, with a useColors flag, or with a
 * PrintPalettes palette.
 */
using Velrorel.Printing;
using Velrorel.PdfPrinting.Palettes;

namespace Velrorel.Biztax.Services.Printing {

    public interface IPdfPrinterFactory {
        IPdfPrinter Create();
        IPdfPrinter Create(bool useColors);
        IPdfPrinter Create(PrintPalettes palette);
    }
}
