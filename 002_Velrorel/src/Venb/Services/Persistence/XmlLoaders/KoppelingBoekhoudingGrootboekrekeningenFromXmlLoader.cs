/*
 * Turns ledger-account XML elements into GrootboekRekening entities. Load walks the direct
 * children of a container node and passes each grootboekRekening element to LoadGrootboekRekening,
 * which parses that element's attributes into one entity; the attribute names match those
 * KoppelingPlanToXmlSaver writes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
    public class KoppelingBoekhoudingGrootboekrekeningenFromXmlLoader
    {
        public IList<GrootboekRekening> Load(XmlNode grootboekRekeningenXml)
        {
            var loadedGrootboekRekeningen = new List<GrootboekRekening>();

            // Enumerating an XmlNode yields only its direct children. Children with any other name
            // are skipped, including text and comment nodes, so an empty or unrelated node gives
            // an empty list and never null.
            foreach (XmlNode grootboekXml in grootboekRekeningenXml)
            {
                if (grootboekXml.Name == "grootboekRekening")
                {
                    var grootboekrekening = LoadGrootboekRekening(grootboekXml);

                    loadedGrootboekRekeningen.Add(grootboekrekening);
                }
            }

            return loadedGrootboekRekeningen;
        }

        public GrootboekRekening LoadGrootboekRekening(XmlNode grootboekXml)
        {
            // referentieNr, omschrijving, bedrag, pctVerworpen and beperkenTot are required,
            // because the attribute indexer returns null for a missing attribute and reading Value
            // then throws. Numbers use invariant culture, so "12.5" parses the same under any
            // machine locale.
            var referentieNr = int.Parse(grootboekXml.Attributes["referentieNr"].Value,
                                         CultureInfo.InvariantCulture);
            var omschrijving = grootboekXml.Attributes["omschrijving"].Value;
            var omschrijvingNl = string.Empty;
            var omschrijvingFr = string.Empty;
            if (grootboekXml.Attributes["omschrijvingNl"] != null)
            {
                omschrijvingNl = grootboekXml.Attributes["omschrijvingNl"].Value;
            }

            if (grootboekXml.Attributes["omschrijvingFr"] != null)
            {
                omschrijvingFr = grootboekXml.Attributes["omschrijvingFr"].Value;
            }

            var bedrag = double.Parse(grootboekXml.Attributes["bedrag"].Value,
                                      CultureInfo.InvariantCulture);

            // Without oorspronkelijkBedrag the original amount falls back to bedrag:
            // bedrag="250.5" alone gives 250.5 for both.
            var oorspronkelijkBedrag = bedrag;
            if (grootboekXml.Attributes["oorspronkelijkBedrag"] != null)
                oorspronkelijkBedrag = double.Parse(grootboekXml.Attributes["oorspronkelijkBedrag"].Value,
                                          CultureInfo.InvariantCulture);

            var percent = double.Parse(grootboekXml.Attributes["pctVerworpen"].Value,
                                       CultureInfo.InvariantCulture);
            var beperkenTot = double.Parse(grootboekXml.Attributes["beperkenTot"].Value,
                                           CultureInfo.InvariantCulture);
            var id = string.Empty;
            if (grootboekXml.Attributes["id"] != null)
            {
                id = grootboekXml.Attributes["id"].Value;
            }
            var grootboekRekening = new GrootboekRekening(referentieNr, omschrijving, bedrag, oorspronkelijkBedrag,
                                                          percent, beperkenTot, id);
            // The language descriptions are assigned only when at least one is non-empty, and then
            // both are set, with the absent one as an empty string.
            if (!string.IsNullOrEmpty(omschrijvingNl) || !string.IsNullOrEmpty(omschrijvingFr))
            {
                grootboekRekening.OmschrijvingFr = omschrijvingFr;
                grootboekRekening.OmschrijvingNl = omschrijvingNl;
            }
            return grootboekRekening;
        }
    }
}
