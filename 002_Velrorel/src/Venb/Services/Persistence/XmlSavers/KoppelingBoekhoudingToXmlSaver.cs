using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Persistence.XmlSavers;

namespace Velrorel.Venb.Services.Persistence.XmlSavers
{
    /// <summary>
    /// Writes the link with the general ledger in the layout KoppelingMetBoekhoudingFromXmlLoader
    /// reads back: the attributes "bestand" and "active", the plan under "koppelingPlan" and the
    /// manually added disallowed expenses under "manueelToegevoegdeVerworpenUitgaven".
    /// </summary>
    public class KoppelingBoekhoudingToXmlSaver : IKoppelingBoekhoudingToXmlSaver
    {
        private readonly KoppelingPlanToXmlSaver _planSaver;
        private readonly VerworpenUitgavenToXmlSaver _verworpenUitgavenSaver;

        public KoppelingBoekhoudingToXmlSaver(KoppelingPlanToXmlSaver planSaver, VerworpenUitgavenToXmlSaver verworpenUitgavenSaver)
        {
            _planSaver = planSaver;
            _verworpenUitgavenSaver = verworpenUitgavenSaver;
        }

        public void Save(IKoppelingMetBoekhouding koppelingBoekhoudingManager, bool isKoppelingEnabled, XmlElement element, XmlDocument doc)
        {
            element.SetAttribute("bestand", koppelingBoekhoudingManager.Filename ?? string.Empty);
            element.SetAttribute("active", isKoppelingEnabled.ToString());

            var plan = koppelingBoekhoudingManager.KoppelingsMetBoekhoudingPlan;
            var planElement = doc.CreateElement("koppelingPlan");
            element.AppendChild(planElement);
            _planSaver.Save(plan, doc, planElement);

            // Without manual entries the loader keeps the plan's own (empty) set.
            if (plan.ManueelIngevoerdeVerworpenUitgaven == null) return;
            var manueelElement = doc.CreateElement("manueelToegevoegdeVerworpenUitgaven");
            element.AppendChild(manueelElement);
            _verworpenUitgavenSaver.Save(plan.ManueelIngevoerdeVerworpenUitgaven, doc, manueelElement);
        }
    }
}
