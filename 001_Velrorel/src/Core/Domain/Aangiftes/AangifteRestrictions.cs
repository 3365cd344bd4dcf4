/*
 * Defines one shared validation rule per kind of declaration field. The rules are built once in
 * the static constructor and exposed through static properties with private setters, so every
 * field of a kind uses the same instance. Numeric rules get a lower bound, an upper bound and two
 * further counts, and string rules set length limits or a pattern. Some rules use derived types
 * that take the same arguments as a plain rule.
 */
using System.Text.RegularExpressions;
using Velrorel.Core.Domain.Restrictions;

namespace Velrorel.Core.Domain.Aangiftes
{
    public class AangifteRestrictions
    {
        public static NumericRestriction<double> Monetary14D2 { get; private set; }
        public static NumericRestriction<double> NonPositiveMonetary14D2 { get; private set; }
        public static NumericRestriction<double> NonNegativeMonetary14D2 { get; private set; }

        public static NumericRestriction<double> NonNegativeDecimal6D2 { get; private set; }

        public static NumericRestriction<double> Percentage { get; private set; }
        public static NumericRestriction<double> PercentageBiztaxTussen0En1 { get; private set; }
        public static NumericRestriction<double> Percentage4Decimals { get; private set; }

        public static NumericRestriction<double> Percentage0Tot100 { get; private set; }

        public static NumericRestriction<double> SimulatieHypotheekLeningValueRestriction { get; private set; }

        public static NumericRestriction<double> Interest { get; private set; }

        public static NumericRestriction<int> Integer { get; private set; }
        public static NumericRestriction<int> IntegerMin0Max4 { get; private set; }
        public static NumericRestriction<int> IntegerMin1Max6 { get; private set; }
        public static NumericRestriction<int> NonNegativeInteger6 { get; private set; }

        public static NumericRestriction<int> AantalMaandenNieuweRijksinwoner { get; private set; }

        public static NumericRestriction<int> ZeroToHundredIntegerRestriction { get; private set; }

        public static NullRestriction<bool> Boolean { get; private set; }

        public static DateTimeRestriction Date { get; private set; }

        public static StringRestriction String { get; private set; }

        public static RangeRestriction<int> AantalKwartalenType { get; private set; }

        public static StringRestriction AjrVolgnummer { get; private set; }

        public static StringRestriction Description { get; private set; }

        public static StringRestriction Nature { get; private set; }

        public static StringRestriction Name { get; private set; }

        public static StringRestriction NationalNumber { get; private set; }

        /// <summary>
        /// The static constructor runs once before the first use of any member. The rules do not
        /// refer to each other, so their order here does not matter.
        /// </summary>
        static AangifteRestrictions()
        {
            // The bounds ±99999999999999.98 have 14 digits before the point and 2 after, and 14
            // plus 2 gives the 16 passed next to the 2.
            Monetary14D2 = new NumericRestriction<double>(-99999999999999.98,
                                                          99999999999999.98,
                                                          16,
                                                          2);

            // Same limits as Monetary14D2 with the upper bound cut to 0, so only zero and negative
            // amounts fall in range.
            NonPositiveMonetary14D2 = new NumericRestriction<double>(-99999999999999.98,
                                                                     0d,
                                                                     16,
                                                                     2);

            // Mirror of the rule above with lower bound 0, so only zero and positive amounts fall
            // in range.
            NonNegativeMonetary14D2 = new NumericRestriction<double>(0d,
                                                                     99999999999999.98,
                                                                     16,
                                                                     2);

            // 999999.99 has 6 digits before the point and 2 after, which gives the 8 and 2 passed
            // here.
            NonNegativeDecimal6D2 = new NumericRestriction<double>(0d,
                                                        999999.99,
                                                        8,
                                                        2);

            // Integer and NonNegativeInteger6 share the range 0 to int.MaxValue and differ only in
            // the third argument, 14 against 6.
            Integer = new NumericRestriction<int>(0,
                                                        int.MaxValue,
                                                        14,
                                                        0);


            // Both small ranges are passed 1 as the third argument, matching their single-digit
            // bounds of 0 to 4 and 1 to 6.
            IntegerMin0Max4 = new NumericRestriction<int>(0,
                                                          4,
                                                          1,
                                                          0);

            IntegerMin1Max6 = new NumericRestriction<int>(1,
                                                          6,
                                                          1,
                                                          0);

            NonNegativeInteger6 = new NumericRestriction<int>(0,
                                                          int.MaxValue,
                                                          6,
                                                          0);

            // Accepts 0 to 11, with 2 as the third argument, the digit count of 11.
            AantalMaandenNieuweRijksinwoner = new NumericRestriction<int>(0,
                                                                      11,
                                                                      2,
                                                                      0);

            // The bounds here are 0 and 99, both fitting in the 2 passed next.
            ZeroToHundredIntegerRestriction = new NumericRestriction<int>(0, 99,
                                                                          2,
                                                                          0);

            Boolean = new NullRestriction<bool>();

            Date = new DateTimeRestriction();
            String = new StringRestriction();

            // Percentage, PercentageBiztaxTussen0En1 and Percentage4Decimals all take 0 to 1 with
            // 5 and 4. Only the restriction type differs, so any difference in behaviour comes
            // from the derived classes.
            Percentage = new NumericRestriction<double>(0d,
                                                        1d,
                                                        5,
                                                        4);

            PercentageBiztaxTussen0En1 = new PercentageBetween0And1AsDecimalNumericRestriction(0d,
                                                        1d,
                                                        5,
                                                        4);

            Percentage4Decimals = new Percentage4DecimalsNumericRestriction(0d,
                                                        1d,
                                                        5,
                                                        4);

            // A percent on the 0 to 100 scale, with 7 and 3 as the further counts.
            Percentage0Tot100 = new PercentageNumericRestriction(0d,
                                                                 100d,
                                                                 7,
                                                                 3);

            SimulatieHypotheekLeningValueRestriction = new SimulatieHypotheekleningenNumericRestriction<double>(0d,
                                                                        9999999.999999,
                                                                        12,
                                                                        6);

            // Interest is bounded like a fraction, 0 to 1, with 8 and 6 as the further counts.
            Interest = new NumericRestriction<double>(0d,
                                                      1d,
                                                      8,
                                                      6);

            // A plain range rule with bounds 0 and 4, without the further counts the numeric rules
            // take.
            AantalKwartalenType = new RangeRestriction<int>(0,
                                                            4);

            // These three rules set only a minimum length: 3 for Description and Name, 2 for
            // Nature.
            Description = new StringRestriction()
            {
                MinLength = 3
            };

            Nature = new StringRestriction()
            {
                MinLength = 2
            };

            Name = new StringRestriction()
            {
                MinLength = 3
            };

            // The pattern asks for four digits, a hyphen and at least one more digit, so "1234-5"
            // matches and "123-45" does not. With MaxLength 10, at most 5 digits can follow the
            // hyphen.
            AjrVolgnummer = new StringRestriction()
            {
                MaxLength = 10,
                Pattern = new Regex("^(\\d{4})-(\\d)+$"),
                Error = "ajr-nr (ex. 9999-999)"
            };

            // The declared type is StringRestriction, so NatNrRestriction derives from it and
            // brings its own checks.
            NationalNumber = new NatNrRestriction();
        }
    }
}
