/*
 * LogIn and SetAdministration return bool. The three Request methods return XPathDocument results
 * for administrations, parameters, or a balance for a boekjaar and ExactOnlineDivision. Messages
 * is a settable list, and BalansXml is a read-only string.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Biztax.Services.Importers {
    public interface IExactOnlineImportDataService {

        IList<ExactOnlineMessage> Messages { get; set; }
        string BalansXml { get; }
                
        bool LogIn(ExactOnlineAccount accountInfo);
        XPathDocument RequestAdministrations();
        XPathDocument RequestBalans(string boekjaar, ExactOnlineDivision division);
        XPathDocument RequestParameters();
        bool SetAdministration(ExactOnlineDivision division);

    }
}
