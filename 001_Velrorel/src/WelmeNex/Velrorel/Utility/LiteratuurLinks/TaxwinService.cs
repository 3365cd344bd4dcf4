/*
 * Opens Taxwin pages for rubric numbers in the browser. The injected module mapper turns a number
 * into a URL, and the external program service opens it; ExternalProgramService is used when no
 * service is passed in.
 */
using System;

namespace WelmeNex.Velrorel.Utility.LiteratuurLinks   
{
	public class TaxwinService : ITaxwinService
	{
		private readonly ITaxwinMapperForVelrorelModule _taxwinModuleMapper;
		private readonly IExternalProgramService _externalProgramService;

		public TaxwinService(
			ITaxwinMapperForVelrorelModule taxwinModuleMapper,
			IExternalProgramService externalProgramService = null)
		{
			// A mapper is required; a null one throws at construction rather than when a link is
			// opened.
			if (taxwinModuleMapper == null) throw new ArgumentNullException("taxwinModuleMapper");
			_taxwinModuleMapper = taxwinModuleMapper;
			_externalProgramService = externalProgramService ?? new ExternalProgramService();
		}


		public void GoToLexfin(int rubriekNummer)
		{
			// Appends the check digit to the number's text. For example, 1234 becomes "1234"
			// followed by the result of BerekenControleCijfer("1234"), whereas GoToTaxwin expects
			// the full number already.
			GoToLexfin(_taxwinModuleMapper, string.Concat(rubriekNummer, GlobalFunctions.BerekenControleCijfer(rubriekNummer.ToString())));
		}

		public void GoToTaxwin(string rubriekNummerFull)
		{
			GoToLexfin(_taxwinModuleMapper, rubriekNummerFull);
		}


		private void GoToLexfin(ITaxwinMapperForVelrorelModule mapper, string rubriekNummer)
		{
			var url = mapper.GetTaxwinUrl(rubriekNummer);
			_externalProgramService.StartInBrowser(url);
		}
	}
}
