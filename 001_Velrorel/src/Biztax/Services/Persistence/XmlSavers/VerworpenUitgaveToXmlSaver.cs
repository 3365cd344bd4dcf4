/*
 * Writes one verworpen uitgave as four attributes on the given element: omschrijving as is, and
 * bedrag plus the two percentages formatted with the invariant culture.
 */
using System.Globalization;
using System.Xml;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public class VerworpenUitgaveToXmlSaver : XmlSaverBase<IVerworpenUitgave>
    {
        #region Override (XmlSaverBase<IVerworpenUitgave>)
        public override void Save(IVerworpenUitgave vu, XmlElement element)
        {
            element.SetAttribute("omschrijving", vu.Omschrijving);
            element.SetAttribute("bedrag", vu.Bedrag.ToString(CultureInfo.InvariantCulture));
            // The attribute names differ from the properties: beperkenTotPct holds PctBeperkenTot
            // and pctNietAftrekbaar holds PctVerworpen.
            element.SetAttribute("beperkenTotPct", vu.PctBeperkenTot.ToString(CultureInfo.InvariantCulture));
            element.SetAttribute("pctNietAftrekbaar", vu.PctVerworpen.ToString(CultureInfo.InvariantCulture));
        }
        #endregion
    }
}
