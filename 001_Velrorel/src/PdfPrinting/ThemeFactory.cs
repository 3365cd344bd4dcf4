/*
 * Maps the PrintPalettes and PrintStyles enums to palette and theme objects. The palette is chosen
 * once in the constructor and stored in Palette. Each theme created afterwards receives whatever
 * Palette holds at that moment, so replacing Palette affects only later themes.
 */
using Velrorel.PdfPrinting.Palettes;
using Velrorel.PdfPrinting.Styles;
using Velrorel.Printing;

namespace Velrorel.PdfPrinting
{
    public class ThemeFactory
    {

        #region Properties

        public IPrintPalette Palette { get; set; }

        #endregion
        
        #region Constructor

        public ThemeFactory(PrintPalettes palette)
        {
            Palette = Create(palette);
        }

        #endregion

        #region Palette factory
        
        public IPrintPalette Create(PrintPalettes palette)
        {
            switch (palette)
            {
                // Only BlackAndWhite gets the ZwartWit palette; any other value falls back to the
                // default PrintPalette.
                case PrintPalettes.BlackAndWhite:
                    return new ZwartWitPrintPalette();
                default:
                    return new PrintPalette();
            }
        }

        #endregion

        #region Style factory

        public ITheme Create(PrintStyles printStyle)
        {
            switch (printStyle)
            {
                case PrintStyles.Biztax:
                    return new Themes.BiztaxTheme(Palette);
                case PrintStyles.Gewoonstelsel:
                    return new VelrorelTheme(Palette);
                case PrintStyles.Formula:
                    return new FormulaTheme(Palette);
                case PrintStyles.ReclameBanner:
                // Both of these styles share one theme, and styles not listed fall back to
                // BiztaxTheme.
                case PrintStyles.DocumentHeader:
                    return new ReclameBannerTheme(Palette);
                case PrintStyles.MinimalMargins:
                    return new Themes.VelrorelThemeWithMinimalMargins(Palette);
                default:
                    return new Themes.BiztaxTheme(Palette);
            }
        }
        #endregion
    }
}
