/*
 * Rebuilds a disallowed-expenses collection from XML. The collection is cleared, and each child's
 * code attribute becomes a rubriek. Each "uitgave" element under it becomes an expense, created by
 * the collection and filled by VerworpenUitgaveFromXmlLoader.
 */
using System;
using System.Globalization;
using System.Xml;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
	public class VerworpenUitgavenFromXmlLoader
	{
		public VerworpenUitgaveFromXmlLoader VerworpenUitgaveFromXmlLoader { get; set; }

		public VerworpenUitgavenFromXmlLoader(VerworpenUitgaveFromXmlLoader verworpenUitgaveFromXmlLoader) {
			if (verworpenUitgaveFromXmlLoader == null)
				throw new ArgumentNullException("verworpenUitgaveFromXmlLoader");

			VerworpenUitgaveFromXmlLoader = verworpenUitgaveFromXmlLoader;
		}

		public void Load(XmlNode vuXmlNode, IVerworpenUitgaven verworpenUitgaven) {
			// Clearing comes first, so loading replaces the contents and never merges into them.
			// If parsing fails later, the collection is left partly filled.
			verworpenUitgaven.Clear();
			foreach (XmlNode rubriekNode in vuXmlNode) {
				// Every child node must carry a numeric code attribute. Otherwise the Value access
				// or int.Parse throws.
				var rubriekCode = int.Parse(rubriekNode.Attributes["code"].Value, CultureInfo.InvariantCulture);
				verworpenUitgaven.AddRubriek(rubriekCode);
				// Only direct children named "uitgave" are selected. A rubriek without any still
				// gets added, empty.
				var uitgaveNodes = rubriekNode.SelectNodes("uitgave");
				foreach (XmlNode uitgaveNode in uitgaveNodes) {
					// The expense is created by the collection, filled from XML, and only then
					// attached to its rubriek by code.
					var verworpenUitgave = verworpenUitgaven.CreateVerworpenUitgave();
					VerworpenUitgaveFromXmlLoader.Load(uitgaveNode, verworpenUitgave);
					verworpenUitgaven.AddVerworpenUitgaveToRubriek(rubriekCode, verworpenUitgave);
				}
			}
		}
	}
}
