/*
 * Computes the start and end dates of the next boekjaar from the current one.
 */
using System;

namespace Velrorel.Biztax.Versioning
{
    public class BoekjaarConverter
    {
        public Tuple<DateTime, DateTime> ConvertBoekjaar(DateTime van, DateTime tot)
        {
            if(IsVerkortBoekjaar(van, tot))
            {
                // A boekjaar that ends on 31 December of its start year gives 1 January of the
                // next year up to tot plus one year: 2021-03-01 to 2021-12-31 gives 2022-01-01 to
                // 2022-12-31.
                return new Tuple<DateTime, DateTime>(new DateTime(tot.Year + 1, 1, 1), tot.AddYears(1));
            }
            else if(IsVerlengtBoekjaar(van, tot))
            {
                // Same formula as the shortened case: 2020-01-01 to 2021-06-30 gives 2022-01-01 to
                // 2022-06-30.
                return new Tuple<DateTime, DateTime>(new DateTime(tot.Year + 1, 1, 1), tot.AddYears(1));
            }
            // Otherwise both dates shift a year: 2021-07-01 to 2022-06-30 becomes 2022-07-01 to
            // 2023-06-30. AddYears turns 29 February into 28 February.
            return new Tuple<DateTime, DateTime>(van.AddYears(1), tot.AddYears(1));
        }

        public bool IsVerkortBoekjaar(DateTime van, DateTime tot)
        {
            // A plain 1 January to 31 December year also matches here, which gives the same dates
            // as the default branch would.
            if(tot.Day == 31 && tot.Month == 12 && tot.Year == van.Year)
            {
                return true;
            }
            return false;
        }

        public bool IsVerlengtBoekjaar(DateTime van, DateTime tot)
        {
            // True when van lies at least a year before tot: van 2021-01-01 and tot 2022-01-01
            // qualifies, because tot minus one year equals van.
            if(van <= tot.AddYears(-1))
            {
                return true;
            }
            return false;
        }
    }
}
