/*
 * Returns typed lists instead of XPath documents: divisions, and balance entries for a division
 * and boekjaar. Here Messages and BalansXml are both read-only, whereas Messages is settable on
 * IExactOnlineImportDataService.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Biztax.Services.Importers {
    public interface IExactOnlineXmlImporter {
        bool LogIn(ExactOnlineAccount accountInfo);
        IList<ExactOnlineDivision> LoadAdministrations();
        IList<ExactOnlineBalansEntry> LoadBalans(ExactOnlineDivision division, string boekjaar);

        IList<ExactOnlineMessage> Messages { get; }

        string BalansXml { get; }
    } 
}
