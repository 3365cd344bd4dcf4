using System.Linq;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public static class Formatting
    {
        /// <summary>
        /// A company number (KBO) as it is entered in the dossier: "0123.456.789". Dots and spaces
        /// are left out of the count, a number of 9 digits gets its leading 0 back ("123456789"
        /// gives "0123.456.789"). Anything else is returned as it came.
        /// </summary>
        public static string FormatOndernemingsNummer(string ondernemingsNummer)
        {
            if (ondernemingsNummer == null)
                return string.Empty;

            var cijfers = ondernemingsNummer.Replace(".", "").Replace(" ", "");
            if (!cijfers.All(char.IsDigit))
                return ondernemingsNummer;
            if (cijfers.Length == 9)
                cijfers = "0" + cijfers;
            if (cijfers.Length != 10)
                return ondernemingsNummer;

            return string.Format("{0}.{1}.{2}", cijfers.Substring(0, 4), cijfers.Substring(4, 3), cijfers.Substring(7, 3));
        }
    }
}
