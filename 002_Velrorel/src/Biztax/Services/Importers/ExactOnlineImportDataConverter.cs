using System.Collections.Generic;
using System.Xml.XPath;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Biztax.Services.Importers
{
    /// <summary>
    /// Reads the Exact Online XML replies (balance download, divisions listing, topic parameters)
    /// into entities.
    /// </summary>
    public class ExactOnlineImportDataConverter : IExactOnlineImportDataConverter
    {
        /// <summary>
        /// Balance lines without a Year for boekjaar are skipped.
        /// </summary>
        public IList<ExactOnlineBalansEntry> ReadBalans(IXPathNavigable xPathDocument, string boekjaar)
        {
            var balansEntries = new List<ExactOnlineBalansEntry>();
            var iterator = xPathDocument.CreateNavigator().Select("eExact/Balances/Balance");
            while (iterator.MoveNext())
            {
                ExactOnlineBalansEntry balansEntry;
                if (ExactOnlineBalansEntry.TryParseExactXml(iterator.Current, boekjaar, out balansEntry))
                    balansEntries.Add(balansEntry);
            }
            return balansEntries;
        }

        public IList<ExactOnlineDivision> ReadAdministrations(XPathDocument xPathDocument)
        {
            var divisions = new List<ExactOnlineDivision>();
            var iterator = xPathDocument.CreateNavigator().Select("/Administrations/Administration");
            while (iterator.MoveNext())
            {
                divisions.Add(ExactOnlineDivision.FromExactXml(iterator.Current));
            }
            return divisions;
        }

        /// <summary>
        /// Collects the year choices of the Balances topic's Params_Year parameter, in document order.
        /// </summary>
        public ExactOnlineParameters ReadParameters(XPathDocument xpathDoc)
        {
            var parameters = new ExactOnlineParameters();
            var years = xpathDoc.CreateNavigator().Select("/eExact/Topics/Topic[@code=\"Balances\"]/Parameters/Export/Parameter[@name=\"Params_Year\"]/ParameterValues/ParameterValue");
            while (years.MoveNext())
            {
                parameters.BalansYears.Add(years.Current.GetAttribute("value", string.Empty));
            }
            return parameters;
        }
    }
}
