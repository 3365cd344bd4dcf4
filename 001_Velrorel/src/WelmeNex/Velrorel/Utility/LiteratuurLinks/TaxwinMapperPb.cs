/*
 * Builds the Taxwin guide URL for a pb rubric number. French settings give the French memento
 * product; any other language gives the Dutch persbel product.
 */
namespace WelmeNex.Velrorel.Utility.LiteratuurLinks
{
	public class TaxwinMapperPb : ITaxwinMapperForVelrorelModule
	{
		public string GetTaxwinUrl(string rubriekNummer)
		{
			var url = Settings.Default.language.Value == Languages.French
				          ? "https://www.taxwin.be/fr/velrorel?productCode=tw_guides_memento_ipp&declarationCode=" + rubriekNummer + "&language=fr"
				          : "https://www.taxwin.be/nl/velrorel?productCode=tw_guides_persbel&declarationCode=" + rubriekNummer + "&language=nl";
			return url;
		}

	}
}
