/*
 * Default IExternalProgramService, which passes the URL straight to
 * ExternalProgram.StartInBrowser.
 */
using WelmeNex.Velrorel.Utility;

namespace WelmeNex.Velrorel.Utility.LiteratuurLinks   
{
	public class ExternalProgramService : IExternalProgramService
	{
		public void StartInBrowser(string url)
        {
            ExternalProgram.StartInBrowser(url);
        }
	}

}
