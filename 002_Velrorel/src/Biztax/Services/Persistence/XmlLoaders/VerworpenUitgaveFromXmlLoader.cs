/*
 * Copies one disallowed-expense element's description, amount and two percentages from XML
 * attributes onto an existing IVerworpenUitgave.
 */
using System.Globalization;
using System.Xml;
using Velrorel.Biztax.Entities.VerworpenUitgaven;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders
{
	public class VerworpenUitgaveFromXmlLoader
	{
		public void Load(XmlNode vuXmlNode, IVerworpenUitgave verworpenUitgave) {
			verworpenUitgave.Omschrijving = vuXmlNode.Attributes["omschrijving"].Value;
			// The invariant culture makes "12.5" parse as twelve and a half on any machine. A
			// missing attribute or an unparsable number throws, leaving the earlier fields already
			// set.
			verworpenUitgave.Bedrag = double.Parse(vuXmlNode.Attributes["bedrag"].Value, CultureInfo.InvariantCulture);
			verworpenUitgave.PctBeperkenTot = double.Parse(vuXmlNode.Attributes["beperkenTotPct"].Value, CultureInfo.InvariantCulture);
			verworpenUitgave.PctVerworpen = double.Parse(vuXmlNode.Attributes["pctNietAftrekbaar"].Value, CultureInfo.InvariantCulture);
		}
	}
}
