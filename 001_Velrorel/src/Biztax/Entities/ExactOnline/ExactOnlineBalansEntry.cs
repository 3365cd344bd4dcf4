/*
 * Parses one account element from an Exact Online XML download into an ExactOnlineBalansEntry for
 * a single reporting year. TryParseExactXml reads the code attribute, the description and the
 * Years/Year children. It succeeds only when some Year has a ReportingYear attribute equal to
 * boekhoudJaar. Otherwise it returns false with a null entry.
 */
using System.Globalization;
using System.Xml.XPath;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public class ExactOnlineBalansEntry
    {
        public string RekeningNummer { get; set; }

        public string Omschrijving { get; set; }

        public BalansZijdes BalansZijde { get; set; }

        public double Saldo { get; set; }

        public enum BalansZijdes
        {
            Credit,
            Debet
        }

        public static bool TryParseExactXml(XPathNavigator nav, string boekhoudJaar, out ExactOnlineBalansEntry balansEntry)
        {
            var code = nav.GetAttribute("code", string.Empty);

            var descriptionIterator = nav.Select("Description");
            var description = descriptionIterator.Current.Value;
            // The loop leaves description holding the value of the last Description child it
            // reaches.
            while (descriptionIterator.MoveNext())
            {
                description = descriptionIterator.Current.Value;
            }

            var yearsIterator = nav.Select("Years/Year");

            var hasYear = false;
            double closeAmount = 0;

            while (yearsIterator.MoveNext())
            {
                var yearNav = yearsIterator.Current;
                var reportingYear = yearNav.GetAttribute("ReportingYear", string.Empty);

                // This is exact string equality, so boekhoudJaar must match the attribute text
                // character for character.
                if (reportingYear == boekhoudJaar)
                {
                    hasYear = true;
                    var closeAmountIterator = yearNav.Select("Close");
                    while (closeAmountIterator.MoveNext())
                    {
                        // The value is parsed with the invariant culture, so "1234.56" gives
                        // 1234.56. Text that is not a number throws FormatException rather than
                        // making the method return false. If several Close elements match, the
                        // last one wins.
                        closeAmount = double.Parse(closeAmountIterator.Current.Value, CultureInfo.InvariantCulture);
                    }
                }
            }

            if (hasYear)
            {
                // BalansZijde is not set, so it keeps the enum default, Credit, the first member.
                balansEntry = new ExactOnlineBalansEntry
                {
                    RekeningNummer = code,
                    Omschrijving = description,
                    Saldo = closeAmount
                };
                return true;
            }
            balansEntry = null;
            return false;
        }
    }
}
