using System.Collections.Generic;

namespace Velrorel.Printing.Printlists
{
    /// <summary>
    /// The lines of the advertising banner for RalnoTia, the publisher's personal income tax
    /// program, printed under a calculation. Always four lines; the fourth is optional and empty
    /// here.
    /// </summary>
    public static class RalnoTiaReclame
    {
        public static IList<string> ReklameN(PrintLanguage language)
        {
            switch (language)
            {
                case PrintLanguage.French:
                    return new List<string> { "RalnoTia", "Impôt des personnes physiques", "Remplissez aussi les déclarations IPP de vos clients avec RalnoTia.", string.Empty };
                case PrintLanguage.German:
                    return new List<string> { "RalnoTia", "Einkommensteuer natürlicher Personen", "Füllen Sie auch die Einkommensteuererklärungen Ihrer Kunden mit RalnoTia aus.", string.Empty };
                case PrintLanguage.English:
                    return new List<string> { "RalnoTia", "Personal income tax", "Also fill in your clients' personal income tax returns with RalnoTia.", string.Empty };
                default:
                    return new List<string> { "RalnoTia", "Personenbelasting", "Vul ook de aangiften personenbelasting van uw klanten in met RalnoTia.", string.Empty };
            }
        }
    }
}
