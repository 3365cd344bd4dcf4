/*
 * Dispatches the two sub-plans of a coupling plan to one KoppelingsPlanFromXmlLoader. A
 * verworpenUitgavenPlan child fills KoppelingPlanVerworpenUitgaven and an andereRubriekenPlan
 * child fills KoppelingPlanAndereRubrieken, the same element names KoppelingPlanToXmlSaver writes.
 */
using System;
using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
    public class KoppelingMetBoekhoudingPlanVenbLoader
    {
        public KoppelingsPlanFromXmlLoader PlanFromXmlLoader { get; set; }

        public KoppelingMetBoekhoudingPlanVenbLoader(KoppelingsPlanFromXmlLoader planFromXmlLoader)
        {
            if (planFromXmlLoader == null)
            {
                throw new ArgumentNullException("planFromXmlLoader");
            }
            PlanFromXmlLoader = planFromXmlLoader;
        }

        public void Load(XmlNode koppelingPlanXml, IKoppelingMetBoekhoudingPlanVenb koppelingBoekhoudingPlanVenb)
        {
            // Only direct children are checked and other names are ignored. A name that appears
            // twice is loaded twice into the same sub-plan.
            foreach (XmlNode childNode in koppelingPlanXml.ChildNodes)
            {
                if(childNode.Name == "verworpenUitgavenPlan")
                {
                    PlanFromXmlLoader.Load(childNode, koppelingBoekhoudingPlanVenb.KoppelingPlanVerworpenUitgaven);
                }
                if (childNode.Name == "andereRubriekenPlan")
                {
                    PlanFromXmlLoader.Load(childNode, koppelingBoekhoudingPlanVenb.KoppelingPlanAndereRubrieken);
                }
            }
        }

    }
}
