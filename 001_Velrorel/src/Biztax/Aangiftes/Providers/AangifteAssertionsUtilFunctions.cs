/*
 * Static checks on reference strings: one validates a trailing two-digit check number, the other
 * requires up to four references to differ pairwise.
 */
using System;
using NLog;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public class AangifteAssertionsUtilFunctions
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public static bool IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(string input)
        {
            try
            {
                // The literal "0" passes outright. Otherwise only the last nine characters count:
                // seven digits, then a two-digit check. Example "123456749": 1234567 % 97 is 48
                // and 97 - 48 = 49, which equals the last two digits, so it is valid.
                if (input == "0")
                    return true;

                if (input.Length < 9)
                    return false;

                var a1 = input.Substring(input.Length - 9, 7);
                var a11  = int.Parse(a1);

                var a2 = input.Substring(input.Length - 2, 2);
                var a22 = int.Parse(a2);

                return 97 - (a11 % 97) == a22;
            }
            catch (Exception x)
            {
                // Non-numeric characters make int.Parse throw, and a null input throws on Length;
                // both are logged and give false.
                Logger.InfoException("Valid andere referentienummer valid check: " + input, x);
                return false;
            }
        }

        public static bool AreReferentieVoorafbetalingenVerschillend(string ref1, string ref2, string ref3, string ref4)
        {
            return IsReferentieVoorafbetalingenVerschillend(ref1, ref2)
                   && IsReferentieVoorafbetalingenVerschillend(ref1, ref3)
                   && IsReferentieVoorafbetalingenVerschillend(ref1, ref4)
                   && IsReferentieVoorafbetalingenVerschillend(ref2, ref3)
                   && IsReferentieVoorafbetalingenVerschillend(ref2, ref4)
                   && IsReferentieVoorafbetalingenVerschillend(ref3, ref4);
        }

        private static bool IsReferentieVoorafbetalingenVerschillend(string ref1, string ref2)
        {
            // A null or empty reference counts as different from anything, so blank slots never
            // fail; otherwise the comparison is exact and case-sensitive.
            if (string.IsNullOrEmpty(ref1) || string.IsNullOrEmpty(ref2))
                return true;

            return ref1 != ref2;
        }
    }
}
