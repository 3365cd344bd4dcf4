/*
 * Reads user and licence settings through an ISettingsLoader and exposes each value next to a Has
 * flag that records whether its key was found. The constructor only stores the loader; nothing is
 * read until LoadUserSettings or LoadLicenceSettings is called. The two methods are independent,
 * so either can run alone or more than once. Each lookup calls one of the loader's TryGet methods
 * by key name, sets the Has flag from the return value, and assigns the value only on success, so
 * a missing key leaves the value property as it was.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    [ComVisible(true)]
    public class VelrorelGlobalSettingsLoader
    {
        public VelrorelGlobalSettingsLoader(ISettingsLoader settingsLoader)
        {
            // A null loader is rejected here with ArgumentException; this check runs only at
            // construction.
            if (settingsLoader == null)
                throw new ArgumentException("Invalid argument: settingsloader");

            Loader = settingsLoader;
        }

        /// <summary>
        /// The setter is public, so the loader used by later Load calls can be replaced after
        /// construction, and the constructor's null check does not cover that.
        /// </summary>
        public ISettingsLoader Loader { set; get; }

        #region Apply
        //Voer nu de gebruikersinstellingen toe
        public void LoadUserSettings()
        {
            // Every block below follows one pattern: an out variable, a Has flag set from the
            // lookup result, and a copy of the value only when the key was found. Before the first
            // call the values keep their defaults (null, false, 0). On a repeated call, a key that
            // has gone sets its flag to false but leaves the earlier value in place, so read the
            // flag before the value.
            string locatie1string;
            HasLocatie1 = Loader.TryGetPropertyAsString("Locatie1", out locatie1string);
            if (HasLocatie1) Locatie1 = locatie1string;

            string locatie2string;
            HasLocatie2 = Loader.TryGetPropertyAsString("Locatie2", out locatie2string);
            if (HasLocatie2) Locatie2 = locatie2string;

            string datamap;
            HasDataMap = Loader.TryGetPropertyAsString("DataMap", out datamap);
            if (HasDataMap) DataMap = datamap;

            bool ontwikkelaar;
            HasOntwikkelaar = Loader.TryGetPropertyAsBool("Ontwikkelaar", out ontwikkelaar);
            if (HasOntwikkelaar) Ontwikkelaar = ontwikkelaar;

            int language;
            HasLanguage = Loader.TryGetPropertyAsInt("Language", out language);
            if (HasLanguage) Language = language;

            // The key is spelled "Kaderopvullen", which differs in case from the property name
            // KaderOpvullen. Only this exact spelling is looked up.
            int kaderOpvullen;
            HasKaderOpvullen = Loader.TryGetPropertyAsInt("Kaderopvullen", out kaderOpvullen);
            if (HasKaderOpvullen) KaderOpvullen = kaderOpvullen;
            
            // This setting has no Has flag. The lookup's result is discarded and the out value is
            // assigned in every case, so a missing key gives whatever the loader wrote to the out
            // parameter on failure.
            bool tempDossierContainer;
            Loader.TryGetPropertyAsBool("UseTempDossierContainer", out tempDossierContainer);
            UseTempDossierContainer = tempDossierContainer;
            
            // The key "Printkleur" fills HasPrintKleur and PrintPalette, so the flag and value
            // names differ from the key.
            string printpalette;
            HasPrintKleur = Loader.TryGetPropertyAsString("Printkleur", out printpalette);
            if (HasPrintKleur) PrintPalette = printpalette;
            
            bool toonLexfinDailoog;
            HasToonLexfinDialoog = Loader.TryGetPropertyAsBool("ToonLexfinDialoog", out toonLexfinDailoog);
            if (HasToonLexfinDialoog) ToonLexfinDialoog = toonLexfinDailoog;
            
            bool toonInfoInLexfin;
            HasToonInfoInLexfin = Loader.TryGetPropertyAsBool("ToonInfoInLexfin", out toonInfoInLexfin);
            if (HasToonInfoInLexfin) ToonInfoInLexfin = toonInfoInLexfin;

            bool toonTowVerzenden;
            HasToonTowVerzendenVolledigscherm = Loader.TryGetPropertyAsBool("ToonTowVerzendenVolledigscherm", out toonTowVerzenden);
            if (HasToonTowVerzendenVolledigscherm) ToonTowVerzendenVolledigscherm = toonTowVerzenden;

            bool printAdresgegevensInEnveloppekader;
            HasPrintAdresgegevensInEnveloppekader = Loader.TryGetPropertyAsBool("PrintAdresgegevensInEnveloppekader", out printAdresgegevensInEnveloppekader);
            if (HasPrintAdresgegevensInEnveloppekader) PrintAdresgegevensInEnveloppekader = printAdresgegevensInEnveloppekader;

            bool toonNieuwDossier;
            // Key "ToonNieuwDossierDialoog" feeds HasAlwaysNewVelrorelDossier and
            // IsAlwaysNewVelrorelDossier.
            HasAlwaysNewVelrorelDossier = Loader.TryGetPropertyAsBool("ToonNieuwDossierDialoog", out toonNieuwDossier);
            if (HasAlwaysNewVelrorelDossier) IsAlwaysNewVelrorelDossier = toonNieuwDossier;

            string biztaxMap;
            HasBiztaxMap = Loader.TryGetPropertyAsString("BiztaxMap", out biztaxMap);
            if (HasBiztaxMap) BiztaxMap = biztaxMap;

            string exactOnlineAccount;
            HasExactOnlineAccount = Loader.TryGetPropertyAsString("ExactOnlineAccount", out exactOnlineAccount);
            if (HasExactOnlineAccount) ExactOnlineAccount = exactOnlineAccount;

            string exactOnlinePassword;
            HasExactOnlinePassword = Loader.TryGetPropertyAsString("ExactOnlinePassword", out exactOnlinePassword);
            if (HasExactOnlinePassword)
            {
                ExactOnlinePassword = exactOnlinePassword;
            }

            // The key "ExactOnlineEndPoint" feeds HasExactOnlineUrl and ExactOnlineUrl.
            string exactOnlineUrl;
            HasExactOnlineUrl = Loader.TryGetPropertyAsString("ExactOnlineEndPoint", out exactOnlineUrl);
            if (HasExactOnlineUrl)
                ExactOnlineUrl = exactOnlineUrl;

            int exactOnlineBalansjaar;
            HasExactOnlineBalansjaar = Loader.TryGetPropertyAsInt("ExactOnlineBalansjaar", out exactOnlineBalansjaar);
            if (HasExactOnlineBalansjaar)
                ExactOnlineBalansjaar = exactOnlineBalansjaar;

            string exactOnlineApplicatiesleutel;
            HasExactOnlineApplicatiesleutel = Loader.TryGetPropertyAsString("ExactOnlineApplicatiesleutel", out exactOnlineApplicatiesleutel);
            if (HasExactOnlineApplicatiesleutel)
                ExactOnlineApplicatiesleutel = exactOnlineApplicatiesleutel;

            string exactOnlineAdministratie;
            HasExactOnlineAdministratie = Loader.TryGetPropertyAsString("ExactOnlineAdministratie", out exactOnlineAdministratie);
            if (HasExactOnlineAdministratie)
                ExactOnlineAdministratie = exactOnlineAdministratie;

            // This is the only multi-valued setting. The sequence from TryGetPropertiesAsString is
            // assigned as it is and not enumerated here, so any deferred work in it runs when a
            // caller enumerates BiztaxContactPersonen.
            IEnumerable<string> biztaxContactPersons;
            HasBiztaxContactPersonen = Loader.TryGetPropertiesAsString("BiztaxContactPersonen", out biztaxContactPersons);
            if (HasBiztaxContactPersonen)
                BiztaxContactPersonen = biztaxContactPersons;

            string user;
            HasUser = Loader.TryGetPropertyAsString("User", out user);
            if (HasUser)
                User = user;

            string pdfPrintOutsSavePath;
            HasPdfPrintoutsSavePath = Loader.TryGetPropertyAsString("PdfPrintoutsSavePath", out pdfPrintOutsSavePath); ;
            if (HasPdfPrintoutsSavePath)
                PdfPrintoutsSavePath = pdfPrintOutsSavePath;
        }

        /// <summary>
        /// Only the licence for the year string "2020" is loaded, from the keys K2020, L2020 and
        /// M2020.
        /// </summary>
        public void LoadLicenceSettings()
        {
            VelrorelLicense velrorelLicenceAjr;
            HasVelrorelLicenceAjr = TryLoadVelrorelLicence(out velrorelLicenceAjr, "2020");
            if (HasVelrorelLicenceAjr)
                VelrorelLicenseAjr = velrorelLicenceAjr;
        }

        /// <summary>
        /// Builds key names by prefixing K, L and M to ajr; for example, "2020" gives K2020, L2020
        /// and M2020. All three lookups always run. A licence is built only when every one of them
        /// succeeds, and VelrorelLicense.FromString parses the three strings.
        /// </summary>
        private bool TryLoadVelrorelLicence(out VelrorelLicense licence, string ajr)
        {
            string licenseKKeyname = "K" + ajr;
            string licenseLKeyname = "L" + ajr;
            string licenseMKeyname = "M" + ajr;

            string licenseKString;
            bool hasKProperty = Loader.TryGetPropertyAsString(licenseKKeyname, out licenseKString);
            string licenseLString;
            bool hasLProperty = Loader.TryGetPropertyAsString(licenseLKeyname, out licenseLString);
            string licenseMString;
            bool hasMProperty = Loader.TryGetPropertyAsString(licenseMKeyname, out licenseMString);

            if (hasKProperty && hasLProperty && hasMProperty)
            {
                licence = new VelrorelLicense();
                licence.FromString(licenseKString, licenseLString, licenseMString);
                return true;
            }
            // If any key is missing, no partial licence is made; null here means no licence was
            // found.
            licence = null;
            return false;
        }
        #endregion

        #region IJR Specific settings
        /// <summary>
        /// This pair is set only by LoadLicenceSettings; every other pair below comes from
        /// LoadUserSettings.
        /// </summary>
        public bool HasVelrorelLicenceAjr { private set; get; }
        public VelrorelLicense VelrorelLicenseAjr { private set; get; }

        /// <summary>
        /// Setters are private, so these change only through the Load methods. Each value means
        /// something only when its Has flag is true.
        /// </summary>
        public bool HasLocatie1 { private set; get; }
        public string Locatie1 { private set; get; }
        public bool HasLocatie2 { private set; get; }
        public string Locatie2 { private set; get; }
        public bool HasDataMap { private set; get; }
        public string DataMap { private set; get; }
        public bool HasOntwikkelaar { private set; get; }
        public bool Ontwikkelaar { private set; get; }
        public bool HasLanguage { private set; get; }
        public int Language { private set; get; }
        public bool HasKaderOpvullen { private set; get; }
        public int KaderOpvullen { private set; get; }
        /// <summary>
        /// This is the one setting without a Has flag; see LoadUserSettings for its value when the
        /// key is missing.
        /// </summary>
        public bool UseTempDossierContainer { private set; get; }
        public bool HasUser { private set; get; }
        public string User { private set; get; }
        public bool HasPrintKleur { private set; get; }
        public string PrintPalette { private set; get; }
        public bool HasToonLexfinDialoog { private set; get; }
        public bool ToonLexfinDialoog { private set; get; }
        public bool HasToonInfoInLexfin { private set; get; }
        public bool ToonInfoInLexfin { private set; get; }
        public bool HasToonTowVerzendenVolledigscherm { private set; get; }
        public bool ToonTowVerzendenVolledigscherm { private set; get; }
        public bool HasPrintAdresgegevensInEnveloppekader { private set; get; }
        public bool PrintAdresgegevensInEnveloppekader { private set; get; }
        public bool HasAlwaysNewVelrorelDossier { private set; get; }
        public bool IsAlwaysNewVelrorelDossier { private set; get; }
        public bool HasBiztaxMap { private set; get; }
        public string BiztaxMap { private set; get; }
        public bool HasExactOnlineAccount { private set; get; }
        public string ExactOnlineAccount { private set; get; }
        public bool HasExactOnlinePassword { private set; get; }
        public string ExactOnlinePassword { private set; get; }
        public bool HasExactOnlineUrl { private set; get; }
        public string ExactOnlineUrl { private set; get; }
        public bool HasExactOnlineBalansjaar { private set; get; }
        public int ExactOnlineBalansjaar { private set; get; }
        public bool HasExactOnlineApplicatiesleutel { private set; get; }
        public string ExactOnlineApplicatiesleutel { private set; get; }
        public bool HasExactOnlineAdministratie { private set; get; }
        public string ExactOnlineAdministratie { private set; get; }
        public bool HasBiztaxContactPersonen { private set; get; }
        public IEnumerable<string> BiztaxContactPersonen { private set; get; }
        public bool HasPdfPrintoutsSavePath { private set; get; }
        public string PdfPrintoutsSavePath { private set; get; }
        #endregion
    }
}
