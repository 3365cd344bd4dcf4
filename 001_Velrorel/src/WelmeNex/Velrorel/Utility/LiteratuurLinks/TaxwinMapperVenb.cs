/*
 * Builds the Taxwin venbel guide URL for a rubric number in a given language, or in the configured
 * language.
 */
namespace WelmeNex.Velrorel.Utility.LiteratuurLinks
{
	public class TaxwinMapperVenb : ITaxwinMapperForVelrorelModule
	{
		public string GetTaxwinUrl(string rubriekNummer, Languages language)
		{
			// Any language other than French or Dutch falls through to the French URL.
			switch (language)
			{
				case Languages.French:
					return "https://www.taxwin.be/fr/velrorel?productCode=tw_guides_venbel&declarationCode=" + rubriekNummer + "&language=fr";
				case Languages.Dutch:
					return "https://www.taxwin.be/nl/velrorel?productCode=tw_guides_venbel&declarationCode=" + rubriekNummer + "&language=nl";
			}
			return "https://www.taxwin.be/fr/velrorel?productCode=tw_guides_venbel&declarationCode=" + rubriekNummer + "&language=fr";
		}

		/// <summary>
		/// Reads the language setting on every call, so a language change takes effect at once.
		/// </summary>
		public string GetTaxwinUrl(string rubriekNummer)
		{
			return GetTaxwinUrl(rubriekNummer, Settings.Default.language.Value);
		}
	}

}
