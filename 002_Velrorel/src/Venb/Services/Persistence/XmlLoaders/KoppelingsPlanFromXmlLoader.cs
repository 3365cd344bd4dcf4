/*
 * Fills an IKoppelingPlan from an XML node: each child named mapping carries a rubriekId attribute
 * and a set of general-ledger accounts read by the injected loader, and every account is
 * registered against that rubriek both as mapping and as koppeling.
 */
using System;
using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
	public class KoppelingsPlanFromXmlLoader
	{
		public KoppelingBoekhoudingGrootboekrekeningenFromXmlLoader GrootboekrekeningenFromXmlLoader { get; set; }

		public KoppelingsPlanFromXmlLoader(KoppelingBoekhoudingGrootboekrekeningenFromXmlLoader grootboekrekeningenFromXmlLoader)
		{
			if (grootboekrekeningenFromXmlLoader == null) throw new ArgumentNullException("grootboekrekeningenFromXmlLoader");

			GrootboekrekeningenFromXmlLoader = grootboekrekeningenFromXmlLoader;
		}

		public void Load(XmlNode koppelingPlanXml, IKoppelingPlan plan)
		{
			foreach (XmlNode child in koppelingPlanXml.ChildNodes)
			{
				if (child.Name == "mapping")
				{
					// Int32.Parse throws on a missing or non-numeric rubriekId; children with
					// other names are skipped.
					int rubriekId = Int32.Parse(child.Attributes["rubriekId"].Value);
					var grootboekrekeningen = GrootboekrekeningenFromXmlLoader.Load(child);
					foreach (var grootboekRekening in grootboekrekeningen)
					{
						plan.AddToMapping(rubriekId, grootboekRekening);
						plan.AddToKoppeling(rubriekId, grootboekRekening);
					}
				}

				
			}
		}
	}
}
