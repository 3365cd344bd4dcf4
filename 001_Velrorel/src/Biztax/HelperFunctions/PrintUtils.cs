/*
 * Appends the translated VervolgTabel column-header text to a given text, joined by a single
 * space.
 */
namespace Velrorel.Biztax.HelperFunctions
{
    using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;

    public class PrintUtils
    {
        public static string AddVervolgTabel(string text)
        {
            return string.Format("{0} {1}",text, ColumnHeadersTxt.VervolgTabel);
        }
    }
}
