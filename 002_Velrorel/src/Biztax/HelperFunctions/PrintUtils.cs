/*
 * Builds a label by appending the translated VervolgTabel column-header text to the given text,
 * with one space between them.
 */
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;

namespace Velrorel.Biztax.HelperFunctions
{
    public class PrintUtils
    {
        public static string AddVervolgTabel(string text)
        {
            return string.Format("{0} {1}", text, ColumnHeadersTxt.VervolgTabel);
        }
    }
}
