/*
 * Builds customer details from the company name stored in a license file; the first and last names
 * are always left empty. The abbreviation is derived from that company name.
 */
using System;
using System.IO;
using System.Text;
using Velrorel.Core.Entities;
using WelmeNex.Velrorel.Utility.VelrorelSettings;
using Velrorel.MvvmFramework;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Services
{
    public class KlantGegevensService
    {
        public KlantGegevens Get()
        {
            var naam = string.Empty;
            var voornaam = string.Empty;

            var bedrijf = GetBedrijfsnaamFromLicentieFile();

            return new KlantGegevens
                {
                    Naam = naam,
                    Voornaam = voornaam,
                    Bedrijf = bedrijf,
                    Afkorting = GetAfkorting(bedrijf)
                };
        }

        private string GetAfkorting(string bedrijf)
        {
            // A blank or null company gives the literal Empty; this also happens when the license
            // file has fewer than two lines and the read returns null.
            if (string.IsNullOrWhiteSpace(bedrijf))
                return "Empty";

            // Takes the first character of each word: "de groene vallei" becomes DGV; repeated
            // spaces yield empty words, which are skipped.
            var woorden = bedrijf.Split(' ');
            var sb = new StringBuilder();
            foreach (var woord in woorden)
            {
                if (woord.Length > 0)
                    sb.Append(woord[0]);
            }
            return sb.ToString().ToUpper();
        }

        private string GetBedrijfsnaamFromLicentieFile()
        {
            // Looks first in the local app data folder with the Ajr prefix, the same path
            // PersonalisatieBestandenService writes to, and then in PathBin with the Ijr prefix;
            // if neither exists, or reading throws, the fixed text below is returned.
            var filename = string.Format("{0}{1}lic.sof", LocalVelrorelSettingsNameProvider.LocalAppDataPath, VelrorelVersion.Ajr);
            if (!File.Exists(filename))
            {
                filename = string.Format("{0}{1}lic.sof", Settings.Default.PathBin, VelrorelVersion.Ijr);
            }

            if (File.Exists(filename))
            {
                FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs, Encoding.GetEncoding(850) /* DOS Code Page */);
                try
                {
                    // The company name is expected on the second line; the first line is
                    // discarded.
                    sr.ReadLine();
                    string bedrijf = sr.ReadLine();
                    return bedrijf;
                }
                catch (System.Exception)
                {
                }
                finally
                {
                    sr.Close();
                    fs.Close();
                }
                
            }

            return "Onbekend bedrijf";
        }
    }
}
