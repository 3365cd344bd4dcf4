/*
 * Opens a rubric's PDF in the online tax almanac library in the browser. The file name is built
 * from the rubric number plus a check digit, and the URL path uses a year setting and the current
 * language.
 */
using System;
using global::WelmeNex.Velrorel.Utility;

namespace WelmeNex.Velrorel.Utility.LiteratuurLinks   
{
	public class BelastingAlmanak
	{

		public static void LinkToBelastingAlmanak(string rubriekNummerFull)
		{
			// Numbers shorter than four characters open nothing.
			if(rubriekNummerFull.Length < 4)
				return;

            // Wat volgt is (helaas) niet een elegante maar wel een eenvoudige methode om de URL 
            // te bepalen naar PDF van Belastingalmanak
		    string fileName;

            // The first digit picks the prefix and characters two to four are kept. For example,
            // "2456" gives "1456" and "5456" gives "3456" before the check digit is added.
            if (rubriekNummerFull.StartsWith("1") || rubriekNummerFull.StartsWith("2"))
            {
                fileName = "1" + rubriekNummerFull.Substring(1, 3);
            }
            else
            {
                fileName = "3" + rubriekNummerFull.Substring(1, 3);
            }
            fileName = fileName + GlobalFunctions.BerekenControleCijfer(fileName);
		    // Any hyphen, whether from the input or from the appended check value, becomes an
		    // underscore in the file name.
		    fileName = fileName.Replace("-", "_");

            // The IJR setting is used when the preliminary pb version flag is on, otherwise AJR.
            // The language name is lowercased.
            string url = string.Format("http://library.example/{0}/{1}/{2}.pdf", 
                Settings.Default.IsVoorlopigeVersiePb ?  Settings.Default.IJR : Settings.Default.AJR,
                Settings.Default.language.ToString().ToLowerInvariant(),fileName);
		    ExternalProgram.StartInBrowser(url);
			
		}
	}

}
