using System.Linq;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public static class Validation
    {
        /// <summary>
        /// A Belgian IBAN: "BE" and 14 digits, spaces allowed ("BE68 5390 0754 7034"). The IBAN
        /// check digits must hold (mod 97 of the rearranged number is 1).
        /// </summary>
        public static bool IsValidBeIBAN(string iban)
        {
            if (iban == null)
                return false;

            var compact = iban.Replace(" ", "").ToUpperInvariant();
            if (compact.Length != 16 || !compact.StartsWith("BE") || !compact.Skip(2).All(char.IsDigit))
                return false;

            // Country code and check digits go to the end, each letter counts as two digits
            // (A = 10 ... Z = 35): "BE" becomes "1114".
            var rearranged = compact.Substring(4) + "1114" + compact.Substring(2, 2);
            var rest = 0;
            foreach (var c in rearranged)
                rest = (rest * 10 + (c - '0')) % 97;

            return rest == 1;
        }

        /// <summary>
        /// A BIC of a Belgian bank: 4 letters (bank), "BE" (country), 2 letters or digits
        /// (location) and optionally 3 letters or digits (branch), e.g. "GEBABEBB".
        /// </summary>
        public static bool IsValidBeBic(string bic)
        {
            if (bic == null)
                return false;

            var compact = bic.Trim().ToUpperInvariant();
            if (compact.Length != 8 && compact.Length != 11)
                return false;

            return compact.Take(4).All(c => c >= 'A' && c <= 'Z')
                   && compact.Substring(4, 2) == "BE"
                   && compact.Skip(6).All(c => (c >= 'A' && c <= 'Z') || char.IsDigit(c));
        }

        /// <summary>
        /// A Belgian company number (KBO): 10 digits starting with 0 or 1, dots and spaces
        /// allowed ("0123.456.749"); the last two digits are 97 minus the first eight mod 97.
        /// </summary>
        public static bool IsValidOndernemingsNummer(string ondernemingsNummer)
        {
            if (ondernemingsNummer == null)
                return false;

            var cijfers = ondernemingsNummer.Replace(".", "").Replace(" ", "");
            if (cijfers.Length != 10 || !cijfers.All(char.IsDigit) || (cijfers[0] != '0' && cijfers[0] != '1'))
                return false;

            var basis = long.Parse(cijfers.Substring(0, 8));
            return 97 - basis % 97 == long.Parse(cijfers.Substring(8, 2));
        }
    }
}
