/*
 * Reads and writes application preferences through the default Settings instance, which the
 * constructor stores in the Settings property. The setters change only in-memory values; nothing
 * is persisted until Save is called. Each contact person is flattened to one semicolon-separated
 * string for storage and parsed back into a BiztaxPersoonGegevens on read, and the print palette
 * is stored as its enum name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Velrorel.Core.Entities;
using Velrorel.PdfPrinting.Palettes;
using WelmeNex.Velrorel.Utility;
using Settings = WelmeNex.Velrorel.Utility.Settings;

namespace Velrorel.Biztax.Entities
{
	public class SettingsHelper : ISettingsHelper
	{
		public Settings Settings
		{
			get;
			private set;
		}
		public SettingsHelper()
		{
			Settings = Settings.Default;
		}

		public void SetPrintBijlagenV(bool value)
		{
			Settings.PrintBijlagenV = value;
		}

        public void SetPrintKleur(PrintPalettes value)
        {
            Settings.PrintPallet = value.ToString();
        }

		public void SetBiztaxFolder(string path)
		{
			Settings.Default.BiztaxMap = path;
		}

		public void SetExactOnlineInfo(string accountName, string accountPswd, string endpoint, string code, int boekjaar, string applicatieKey)
		{
			Settings.ExactOnlineAccount = accountName;
			Settings.ExactOnlinePassword = accountPswd;
			Settings.ExactOnlineEndPoint = endpoint;
			Settings.ExactOnlineAdministratie = code;
			Settings.ExactOnlineBalansjaar = boekjaar;
			Settings.ExactOnlineApplicatiesleutel = applicatieKey;
		}
        /// <summary>
        /// Forwards each field of the ExactOnlineSettings object to the six-argument overload, so
        /// both overloads write the same settings.
        /// </summary>
        public void SetExactOnlineInfo(ExactOnlineSettings exactOnlineSettings)
        {
            SetExactOnlineInfo(exactOnlineSettings.Account, exactOnlineSettings.Password, exactOnlineSettings.EndPoint, exactOnlineSettings.Administratie,
                exactOnlineSettings.BalansJaar, exactOnlineSettings.ApplicatieSleutel);
        }
		public void SetShowLexfinInfo(bool value)
		{
			Settings.Default.ToonInfoInLexfin = value;
		}
		public void SetToonNieuwDossierDialoog(bool value)
		{
			Settings.ToonNieuwDossierDialoog = value;
		}

		/// <summary>
		/// Each person becomes one string of eleven values, each followed by ';', in the order
		/// Naam, VoorNaam, Functie, AardAdres (formatted as its enum name), Straat, StraatNummer,
		/// StraatNummerBus, Postcode, Gemeente, TelefoonOfFaxLokaalNummer, Email. Land,
		/// IsTelefoonNummer and the other phone parts are not stored, and null values are written
		/// as empty text. The whole stored array is replaced, so anyone not in the passed sequence
		/// is dropped.
		/// </summary>
		public void SetBiztaxContactPersonen(IEnumerable<IBiztaxPersoonGegevens> contactPersonen)
		{
            List<string> lijst = new List<string>();

            foreach (var contactPersoon in contactPersonen)
            {
                // A failure while formatting one person skips only that person; the rest are still
                // stored.
                try
                {
                    var sb = new StringBuilder();
                    sb.Append(string.Format("{0};", contactPersoon.Naam));
                    sb.Append(string.Format("{0};", contactPersoon.VoorNaam));
                    sb.Append(string.Format("{0};", contactPersoon.Functie));
                    sb.Append(string.Format("{0};", contactPersoon.AardAdres));
                    sb.Append(string.Format("{0};", contactPersoon.Straat));
                    sb.Append(string.Format("{0};", contactPersoon.StraatNummer));
                    sb.Append(string.Format("{0};", contactPersoon.StraatNummerBus));
                    sb.Append(string.Format("{0};", contactPersoon.Postcode));
                    sb.Append(string.Format("{0};", contactPersoon.Gemeente));
                    sb.Append(string.Format("{0};", contactPersoon.TelefoonOfFaxLokaalNummer));
                    sb.Append(string.Format("{0};", contactPersoon.Email));

                    lijst.Add(sb.ToString());
                }
                catch (Exception)
                { }    
            }
            Settings.BiztaxContactPersonen = lijst.ToArray();
		}

        /// <summary>
        /// Never returns null: an unset setting gives an empty list.
        /// </summary>
        public IEnumerable<IBiztaxPersoonGegevens> GetBiztaxContactpersonen()
        {
            var lijst = new List<IBiztaxPersoonGegevens>();

            if (Settings.BiztaxContactPersonen == null)
                return lijst;

            foreach (var contactPersoon in Settings.BiztaxContactPersonen)
            {
                try
                {
                    // The trailing ';' makes Split yield twelve parts, and the last, empty part is
                    // ignored; part 0 maps to Naam and part 10 to Email. An entry with fewer than
                    // eleven parts, or an AardAdres that Enum.Parse cannot match, throws and is
                    // skipped by the catch below, so that entry is left out of the result.
                    var fields = contactPersoon.Split(';');

                    // Fields that are not stored come back at the constructor's defaults:
                    // IsTelefoonNummer is true and the other phone parts are null.
                    var nieuwContact = new BiztaxPersoonGegevens
                                           {
                                               Naam = fields[0],
                                               VoorNaam = fields[1],
                                               Functie = fields[2],
                                               AardAdres = (Velrorel.Core.Domain.AddressType)Enum.Parse(typeof(Velrorel.Core.Domain.AddressType), fields[3]),
                                               Straat = fields[4],
                                               StraatNummer = fields[5],
                                               StraatNummerBus = fields[6],
                                               Postcode = fields[7],
                                               Gemeente = fields[8],
                                               TelefoonOfFaxLokaalNummer = fields[9],
                                               Email = fields[10]
                                           };
                    lijst.Add(nieuwContact);
                }
                catch (Exception)
                { }
            }

            return lijst;
        }
		/// <summary>
		/// Writes the in-memory values to settings storage; the setters in this class only change
		/// values in memory.
		/// </summary>
		public void Save()
		{
			WelmeNex.Velrorel.Utility.Settings.Default.Save();
		}

		public bool IsPrintBijlagenV()
		{
			return Settings.PrintBijlagenV;
		}
		public bool IsOntwikkelaar()
		{
			return Settings.Ontwikkelaar;
		}

		public bool IsShowLexfinInfo()
		{
			return Settings.Default.ToonInfoInLexfin;
		}

		public bool IsVoorlopigeVersieVenb()
		{
			return Settings.IsVoorlopigeVersieVenb;
		}
		public bool IsVoorlopigeVersiePb()
		{
			return Settings.IsVoorlopigeVersiePb;
		}
		public bool ToonNieuwDossierDialoog()
		{
			return Settings.ToonNieuwDossierDialoog;
		}

		public string GetBiztaxFolder()
		{
			return Settings.BiztaxMap;
		}

		public string GetDataMap()
		{
			return Settings.DataMap;
		}

		public string GetDataMapAanslagjaarVenb()
		{
			return Settings.DataMapAjrVenb;
		}
		public int GetInkomstenjaar()
		{
			return Settings.IJR;
		}

        public ExactOnlineSettings GetExactOnlineSettings()
        {
            return new ExactOnlineSettings(Settings.ExactOnlineAccount,
                                           Settings.ExactOnlinePassword,
                                           Settings.ExactOnlineEndPoint,
                                           Settings.ExactOnlineAdministratie,
                                           Settings.ExactOnlineBalansjaar,
                                           Settings.ExactOnlineApplicatiesleutel);
        }

        public PrintPalettes GetPrintPallet()
        {
            var printPallet = Settings.PrintPallet;
            PrintPalettes returnValue;
            // ignoreCase is false, matching the exact name that SetPrintKleur writes via ToString.
            // If the stored text does not parse, returnValue keeps the enum's default (zero)
            // value.
            Enum.TryParse<PrintPalettes>(printPallet, false, out returnValue);

            return returnValue;
        }

        public Languages GetLanguage()
        {
			return WelmeNex.Velrorel.Utility.Settings.Default.language.Value;
        }

		public int GetAanslagjaar()
		{
			return Settings.AJR;
		}
	}
}
