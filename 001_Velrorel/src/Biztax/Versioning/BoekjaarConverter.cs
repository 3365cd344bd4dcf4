/*
 * Shifts a financial year one year forward, starting on 1 January of the next year when the year
 * is shortened or lengthened.
 */
namespace Velrorel.Biztax.Versioning
{
    using System;

    public class BoekjaarConverter
    {
        public Tuple<DateTime, DateTime> ConvertBoekjaar(DateTime van, DateTime tot)
        {
            // A year ending 31 December of its start year, e.g. 2018-04-01 to 2018-12-31, yields
            // 2019-01-01 to 2019-12-31; an ordinary year 2018-07-01 to 2019-06-30 falls through
            // both checks and yields 2019-07-01 to 2020-06-30.
            if (IsVerkortBoekjaar(van, tot))
                return new Tuple<DateTime, DateTime>(new DateTime(tot.Year + 1, 1, 1), tot.AddYears(1));

            if (IsVerlengtBoekjaar(van, tot))
                return new Tuple<DateTime, DateTime>(new DateTime(tot.Year + 1, 1, 1), tot.AddYears(1));

            return new Tuple<DateTime, DateTime>(van.AddYears(1), tot.AddYears(1));
        }

        public bool IsVerkortBoekjaar(DateTime van, DateTime tot)
        {
            if (tot.Day == 31 && tot.Month == 12 && tot.Year == van.Year)
                return true;

            return false;
        }

        public bool IsVerlengtBoekjaar(DateTime van, DateTime tot)
        {
            // True when tot lies at least a full year after van, e.g. 2017-07-01 to 2018-12-31.
            if (van <= tot.AddYears(-1))
                return true;

            return false;
        }
    }
}
