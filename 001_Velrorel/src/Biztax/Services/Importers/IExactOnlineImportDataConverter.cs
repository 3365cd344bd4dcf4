/*
 * Converts XPath documents into ExactOnlineBalansEntry lists, ExactOnlineDivision lists and
 * ExactOnlineParameters. ReadBalans accepts any IXPathNavigable plus a boekjaar string, while the
 * other two require a concrete XPathDocument.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Biztax.Services.Importers {
    public interface IExactOnlineImportDataConverter {
        IList<ExactOnlineBalansEntry> ReadBalans(IXPathNavigable xPathDocument, string boekjaar);
        IList<ExactOnlineDivision> ReadAdministrations(XPathDocument xPathDocument);
        ExactOnlineParameters ReadParameters(XPathDocument xpathDoc);
    }
}
