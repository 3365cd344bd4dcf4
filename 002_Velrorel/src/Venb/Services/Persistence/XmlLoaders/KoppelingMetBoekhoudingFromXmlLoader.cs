/*
 * Reads a bookkeeping-link XML node into an IKoppelingMetBoekhouding and picks one of two formats
 * by checking whether any child is named koppelingPlan. Without such a child, the whole node is
 * handed to OldKoppelingBoekhoudingFromXmlLoader. With one, the node's bestand and active
 * attributes are copied, and each recognised child goes to the matching injected loader.
 * General-ledger accounts are de-duplicated before they are synced into the target.
 */
using System;
using System.Linq;
using System.Xml;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.Persistence.XmlLoaders;
using Velrorel.Venb.Factories;

namespace Velrorel.Venb.Services.Persistence.XmlLoaders
{
	public class KoppelingMetBoekhoudingFromXmlLoader:IKoppelingBoekhoudingFromXmlLoader
	{
		public KoppelingBoekhoudingGrootboekrekeningenFromXmlLoader GrootboekrekeningenFromXmlLoader { get; set; }

		public KoppelingMetBoekhoudingPlanVenbLoader KoppelingMetBoekhoudingPlanVenbLoader { get; set; }

		public Velrorel.Biztax.Services.Persistence.XmlLoaders.VerworpenUitgavenFromXmlLoader VerworpenUitgavenFromXmlLoader { get; set; }

		public OldKoppelingBoekhoudingFromXmlLoader OldKoppelingBoekhoudingFromXmlLoader { get;  set; }

		public KoppelingMetBoekhoudingFromXmlLoader(KoppelingBoekhoudingGrootboekrekeningenFromXmlLoader grootboekrekeningenFromXmlLoader, OldKoppelingBoekhoudingFromXmlLoader oldKoppelingBoekhoudingFromXmlLoader, KoppelingMetBoekhoudingPlanVenbLoader koppelingMetBoekhoudingPlanVenbLoader,Velrorel.Biztax.Services.Persistence.XmlLoaders.VerworpenUitgavenFromXmlLoader verworpenUitgavenFromXmlLoader)
		{
			if (grootboekrekeningenFromXmlLoader == null) throw new ArgumentNullException("grootboekrekeningenFromXmlLoader");
			if (verworpenUitgavenFromXmlLoader == null) throw new ArgumentNullException("verworpenUitgavenFromXmlLoader");

			GrootboekrekeningenFromXmlLoader = grootboekrekeningenFromXmlLoader;
			OldKoppelingBoekhoudingFromXmlLoader = oldKoppelingBoekhoudingFromXmlLoader;
			KoppelingMetBoekhoudingPlanVenbLoader = koppelingMetBoekhoudingPlanVenbLoader;
			VerworpenUitgavenFromXmlLoader = verworpenUitgavenFromXmlLoader;
		}

		public int Load(XmlNode boekhoudingXml, IKoppelingMetBoekhouding boekhouding)
		{
			bool isOldKoppelingBoekhouding=false;

			// Scans all children first so the format is known before anything is written; where
			// koppelingPlan sits among its siblings does not matter.
			foreach (XmlNode child in boekhoudingXml)
			{
				if (child.Name == "koppelingPlan")
					isOldKoppelingBoekhouding = true;
			}

			if (!isOldKoppelingBoekhouding)
			{
				OldKoppelingBoekhoudingFromXmlLoader.Load(boekhoudingXml, boekhouding);
			}

			else
			{
				// If bestand or active is missing, the attribute indexer returns null and the
				// .Value access throws; active must read true or false, or bool.Parse throws
				// FormatException.
				string filename = boekhoudingXml.Attributes["bestand"].Value;
				boekhouding.Filename = filename;

				bool isActive = bool.Parse(boekhoudingXml.Attributes["active"].Value);
				boekhouding.IsActive = isActive;

				// Children are handled in document order and unknown names are ignored; a name
				// that occurs twice is processed twice, and for manual disallowed expenses the
				// last occurrence wins because each one replaces the plan's property.
				foreach (XmlNode child in boekhoudingXml)
				{
					if (child.Name == "koppelingPlan")
					{
						KoppelingMetBoekhoudingPlanVenbLoader.Load(child, boekhouding.KoppelingsMetBoekhoudingPlan);
					}

					if (child.Name == "grootboekRekeningen")
					{
						var grootboekrekeningen = GrootboekrekeningenFromXmlLoader.Load(child);
						var filteredrekeningen = RemoveDuplicates(grootboekrekeningen);
						boekhouding.Sync(filteredrekeningen);
					}

					if (child.Name == "manueelToegevoegdeVerworpenUitgaven")
					{

						// A fresh set with empty expenses is filled and then assigned, so loaded
						// values never merge into what the plan held before.
						var verworpenUitgaven = new VerworpenUitgavenFactory().CreateWithEmptyUitgaven();
						VerworpenUitgavenFromXmlLoader.Load(child, verworpenUitgaven);

						boekhouding.KoppelingsMetBoekhoudingPlan.ManueelIngevoerdeVerworpenUitgaven = verworpenUitgaven;

					}

				}
			}

			// Both branches return 1; the value does not depend on the XML.
			return 1;
		}

		/// <summary>
		/// Keeps the first occurrence of each account in input order, so [A, B, A] yields [A, B].
		/// List.Contains compares with GrootboekRekening's Equals, so that type decides what counts
		/// as a duplicate; each item is checked against all those kept so far.
		/// </summary>
		private System.Collections.Generic.IList<GrootboekRekening> RemoveDuplicates(System.Collections.Generic.IList<GrootboekRekening> grootboekRekeningen)
		{
			var verwijderd = new System.Collections.Generic.List<GrootboekRekening>();
			foreach (var rek in grootboekRekeningen)
			{
				if (!verwijderd.Contains(rek))
					verwijderd.Add(rek);
			}
			return verwijderd;
		}



	}
}
