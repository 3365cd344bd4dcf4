/*
 * Reads and writes application settings. These cover print options and palette, the data folder,
 * connection data for an external accounting service, display flags, contact persons, the
 * language, and the current assessment and income years.
 */
using WelmeNex.Velrorel.Utility;
using System.Collections.Generic;
using Velrorel.Core.Entities;
using Velrorel.PdfPrinting.Palettes;

namespace Velrorel.Biztax.Entities
{
    public interface ISettingsHelper
    {
        void SetPrintBijlagenV(bool value);

        void SetPrintKleur(PrintPalettes value);

        void SetBiztaxFolder(string path);

        /// <summary>
        /// This overload takes the connection values one by one, including an integer boekjaar,
        /// instead of one settings object.
        /// </summary>
        void SetExactOnlineInfo(string accountName, string accountPswd, string endpoint, string code, int boekjaar, string applicatieKey);

        void SetExactOnlineInfo(ExactOnlineSettings exactOnlineSettings);

        void SetShowLexfinInfo(bool value);

        void SetToonNieuwDossierDialoog(bool value);

        void SetBiztaxContactPersonen(IEnumerable<IBiztaxPersoonGegevens> contactPersonen);

        void Save();

        bool IsPrintBijlagenV();

        bool IsOntwikkelaar();

        bool IsShowLexfinInfo();

        /// <summary>
        /// There is a separate provisional-version flag for each module: this one for Venb, the
        /// next for Pb.
        /// </summary>
        bool IsVoorlopigeVersieVenb();

        bool IsVoorlopigeVersiePb();

        bool ToonNieuwDossierDialoog();

        string GetBiztaxFolder();

        string GetDataMap();

        string GetDataMapAanslagjaarVenb();

        IEnumerable<IBiztaxPersoonGegevens> GetBiztaxContactpersonen();

        ExactOnlineSettings GetExactOnlineSettings();

        PrintPalettes GetPrintPallet();

        Languages GetLanguage();

        int GetAanslagjaar();

        int GetInkomstenjaar();
    }
}
