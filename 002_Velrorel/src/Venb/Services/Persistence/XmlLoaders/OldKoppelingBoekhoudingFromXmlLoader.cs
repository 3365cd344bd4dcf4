/*
 * Reads a coupling section in an older layout, where each child element is one ledger account
 * tagged with a rubric code. Load sets the target's file name and active flag and registers every
 * account under its code in the target's plan. It then passes the distinct accounts to Sync and
 * returns how many there were.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
    public class OldKoppelingBoekhoudingFromXmlLoader : IKoppelingBoekhoudingFromXmlLoader
    {
        public IVerworpenUitgavenOldToNewRubriekMapperService VerworpenUitgavenOldToNewRubriekMapperService { get; set; }

        public OldKoppelingBoekhoudingFromXmlLoader(IVerworpenUitgavenOldToNewRubriekMapperService verworpenUitgavenOldToNewRubriekMapperService)
        {
            VerworpenUitgavenOldToNewRubriekMapperService = verworpenUitgavenOldToNewRubriekMapperService;
        }

        public int Load(XmlNode boekhoudingXml, IKoppelingMetBoekhouding boekhouding)
        {
            // bestand is required: if it is missing, the indexer returns null and reading Value
            // throws.
            var filename = boekhoudingXml.Attributes["bestand"].Value;
            boekhouding.Filename = filename;

            XmlAttribute attribute = boekhoudingXml.Attributes["gekoppeld"];

            // Without gekoppeld, IsActive is left as it was. With it, bool.Parse accepts only true
            // or false in any letter case and throws on anything else.
            if (attribute != null)
            {
                var isGekoppeld = bool.Parse(boekhoudingXml.Attributes["gekoppeld"].Value);
                boekhouding.IsActive = isGekoppeld;
            }  
            var grootboekrekeningenCollectie = new List<GrootboekRekening>();
            // Every child is read as an account entry, so each needs referentieNr, omschrijving,
            // bedrag, pctVerworpen, beperkenTot and code. oorspronkelijkBedrag falls back to
            // bedrag, as in the newer loader.
            foreach (XmlNode koppeling in boekhoudingXml)
            {
                var nr = int.Parse(koppeling.Attributes["referentieNr"].Value, CultureInfo.InvariantCulture);
                var om = koppeling.Attributes["omschrijving"].Value;
                var be = double.Parse(koppeling.Attributes["bedrag"].Value, CultureInfo.InvariantCulture);

                var oorspronkelijkeBedrag = be;
                if (koppeling.Attributes["oorspronkelijkBedrag"] != null)
                    oorspronkelijkeBedrag = double.Parse(koppeling.Attributes["oorspronkelijkBedrag"].Value, CultureInfo.InvariantCulture);
                
                var pt = double.Parse(koppeling.Attributes["pctVerworpen"].Value, CultureInfo.InvariantCulture);
                var bpt = double.Parse(koppeling.Attributes["beperkenTot"].Value, CultureInfo.InvariantCulture);
                var id = string.Empty;
                if (koppeling.Attributes["id"] != null)
                {
                    id = koppeling.Attributes["id"].Value;
                }

                var grootboekRekening = new GrootboekRekening(nr, om, be, oorspronkelijkeBedrag, pt, bpt, id);

                var code = int.Parse(koppeling.Attributes["code"].Value, CultureInfo.InvariantCulture);
                boekhouding.KoppelingsMetBoekhoudingPlan.AddToMapping(code, grootboekRekening);

                // The mapping receives every entry, but the list drops repeats using
                // GrootboekRekening's Equals. For example, two entries for one account under codes
                // 101 and 102 give two mappings, and if they compare equal the returned count is
                // 1.
                if (!grootboekrekeningenCollectie.Contains(grootboekRekening))
                    grootboekrekeningenCollectie.Add(grootboekRekening);
            }

            boekhouding.Sync(grootboekrekeningenCollectie);

            return grootboekrekeningenCollectie.Count;
        }
    }
}
