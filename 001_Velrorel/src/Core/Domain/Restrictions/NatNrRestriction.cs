/*
 * String restriction for a national-number format. The pattern expects two digits, a month, a day,
 * three digits and two control digits, with optional dot and dash separators, and a modulo 97
 * check is run on the control digits. ConvertToString rewrites a match into the dotted and dashed
 * form.
 */
namespace Velrorel.Core.Domain.Restrictions
{
    using System;
    using System.Text.RegularExpressions;

    internal class NatNrRestriction : StringRestriction
    {
        public NatNrRestriction()
        {
            Pattern = new Regex("((?<p1>[0-9]{2}))\\.?(?<p2>(0[1-9])|(1[012]))\\.?(?<p3>(0[1-9])|([12][0-9])|(3[01]))-?(?<p4>[0-9]{3})\\.?(?<p5>[0-9]{2})");
        }

        public override bool Validate(string value)
        {
            if (!base.Validate(value))
            {
                return false;
            }

            // After the separators are removed, the first nine digits form the number and
            // characters 9 and 10 are the control digits. The control must equal 97 minus the
            // number modulo 97; for example, 100 leaves a remainder of 3, so the control must be
            // 94.
            value = value.Replace(".", "").Replace("-", "");

            var controle = int.Parse(value.Substring(9, 2));
            var bigint = double.Parse(value.Substring(0, 9));

            var int1 = bigint / 97;
            var int2 = (long)int1 * 97;
            var int3 = bigint - int2;
            var int4 = (int)int3;
            int4 = 97 - int4;

            if (int4 == controle)
            {
                return true;
            }

            // Extension for people born in 2000 and after
            bigint = 2000000000 + double.Parse(value.Substring(0, 9));
            int1 = bigint / 97;
            int2 = (long)int1 * 97;
            int3 = bigint - int2;
            int4 = (int)int3;
            int4 = 97 - int4;

            return int4 == controle;
        }

        public override string ConvertToString(string value)
        {
            var match = Pattern.Match(value);
            return match.Success
                ? string.Format("{0}.{1}.{2}-{3}.{4}", match.Groups["p1"].Value, match.Groups["p2"].Value, match.Groups["p3"].Value, match.Groups["p4"].Value, match.Groups["p5"].Value)
                : value;
        }
    }
}
