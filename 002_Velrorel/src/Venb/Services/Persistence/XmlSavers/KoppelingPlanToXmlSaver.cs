/*
 * Writes a coupling plan's two sub-plans as XML under a given parent element. Save appends a
 * verworpenUitgavenPlan element and an andereRubriekenPlan element. WriteMappings adds one mapping
 * element per rubric id, and WriteGrootboekRekening adds one grootboekRekening child per account
 * in that mapping, using the attribute names KoppelingBoekhoudingGrootboekrekeningenFromXmlLoader
 * reads back.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Persistence.XmlSavers;

namespace Velrorel.Venb.Services.Persistence.XmlSavers
{
    public class KoppelingPlanToXmlSaver : IXmlSaver<IKoppelingMetBoekhoudingPlanVenb>
    {
        public void Save(IKoppelingMetBoekhoudingPlanVenb data, XmlDocument doc, XmlElement element)
        {
            var mappingsVerworpenUitgaven = data.KoppelingPlanVerworpenUitgaven.GetMappings();
            var mappingsAndereRubrieken = data.KoppelingPlanAndereRubrieken.GetMappings();

            var koppelingsPlanVerworpenUitgavenElement = doc.CreateElement("verworpenUitgavenPlan");
            var koppelingsPlanAndereRubriekenElement = doc.CreateElement("andereRubriekenPlan");

            // The sub-plan elements are appended in this order, verworpen uitgaven first, and each
            // is attached before its mappings are written into it.
            element.AppendChild(koppelingsPlanVerworpenUitgavenElement);
            WriteMappings(koppelingsPlanVerworpenUitgavenElement, doc, mappingsVerworpenUitgaven);

            element.AppendChild(koppelingsPlanAndereRubriekenElement);
            WriteMappings(koppelingsPlanAndereRubriekenElement, doc, mappingsAndereRubrieken);
        }

        private void WriteMappings(
            XmlNode planElementNode, 
            XmlDocument doc,
            IEnumerable<KeyValuePair<int, IList<GrootboekRekening>>> mappings)
        {
            // A mapping keyed 1000 with two accounts becomes a mapping element with
            // rubriekId="1000" holding two grootboekRekening children. A key with an empty list
            // still produces an empty mapping element.
            foreach (var rubriekIdWithGrootboekRekening in mappings)
            {
                var mappingElement = doc.CreateElement("mapping");
                mappingElement.SetAttribute("rubriekId", rubriekIdWithGrootboekRekening.Key.ToString(CultureInfo.InvariantCulture));
                planElementNode.AppendChild(mappingElement);

                foreach (GrootboekRekening grootboekRekening in rubriekIdWithGrootboekRekening.Value)
                {
                    WriteGrootboekRekening(mappingElement, doc, grootboekRekening, rubriekIdWithGrootboekRekening.Key);
                }
            }
        }

        private void WriteGrootboekRekening(XmlNode boekhoudData, XmlDocument doc, GrootboekRekening grootboekRekening, int rubriekId)
        {
            var xmlElement = doc.CreateElement("grootboekRekening");
            // Numbers are written with invariant culture, so 12.5 is stored as "12.5" under any
            // machine locale, matching the invariant parsing on load.
            xmlElement.SetAttribute("referentieNr", grootboekRekening.GrootboekRekeningNummer.ToString(CultureInfo.InvariantCulture));
            xmlElement.SetAttribute("omschrijving", grootboekRekening.Omschrijving);
            xmlElement.SetAttribute("bedrag", grootboekRekening.Bedrag.ToString(CultureInfo.InvariantCulture));
            xmlElement.SetAttribute("oorspronkelijkBedrag", grootboekRekening.OorspronkelijkBedrag.ToString(CultureInfo.InvariantCulture));
            xmlElement.SetAttribute("pctVerworpen", grootboekRekening.PctVerworpen.ToString(CultureInfo.InvariantCulture));
            xmlElement.SetAttribute("beperkenTot", grootboekRekening.PctBeperkenTot.ToString(CultureInfo.InvariantCulture));
            xmlElement.SetAttribute("id", grootboekRekening.Id);

            boekhoudData.AppendChild(xmlElement);
        }
    }
}
