/*
 * Writes three downloaded personalisation blobs (lic, rekf, rekn) to disk as .sof files, each
 * named from a folder, VelrorelVersion.Ajr and a fixed suffix. SaveAll takes the folder from
 * LocalVelrorelSettingsNameProvider.LocalAppDataPath and calls the three savers in the order lic,
 * rekf, rekn; each saver can also be called alone with any folder. A null array is skipped and
 * leaves any existing file as it is. A failed write is only logged, so it never stops the
 * remaining writes.
 */
using System;
using System.IO;
using NLog;
using WelmeNex.Velrorel.Utility;
using WelmeNex.Velrorel.Utility.VelrorelSettings;

namespace Velrorel.Core.Entities
{
    public class PersonalisatieBestandenService: IPersonalisatieBestandenService
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public void SaveAll(byte[] lic, byte[] rekf, byte[] rekn)
        {
            var personalisatieFolder = LocalVelrorelSettingsNameProvider.LocalAppDataPath;
            SaveLic(lic, personalisatieFolder);
            SaveRekf(rekf, personalisatieFolder);
            SaveRekn(rekn, personalisatieFolder);
        }

        public void SaveRekn(byte[] rekn, string personalisatieFolder)
        {
            if (rekn != null)
            {
                try
                {
                    // The folder is joined with no separator added, so it must already end in one:
                    // folder C:\P\ gives C:\P\ followed by the Ajr value and rekn.sof.
                    File.WriteAllBytes(string.Format("{0}{1}rekn.sof", personalisatieFolder, VelrorelVersion.Ajr), rekn);
                    Logger.Info("rekn gedownload in: " + personalisatieFolder);
                }
                catch (Exception ex)
                {
                    Logger.Info(ex, "Error writing rekn file in: {0}", personalisatieFolder);
                }
            }
        }

        public void SaveRekf(byte[] rekf, string personalisatieFolder)
        {
            if (rekf != null)
            {
                try
                {
                    File.WriteAllBytes(string.Format("{0}{1}rekf.sof", personalisatieFolder, VelrorelVersion.Ajr), rekf);
                    Logger.Info("rekf gedownload in: " + personalisatieFolder);
                }
                catch (Exception ex)
                {
                    Logger.Info(ex, "Error writing rekf file in: {0}", personalisatieFolder);
                }
            }
        }

        public void SaveLic(byte[] lic, string personalisatieFolder)
        {
            if (lic != null)
            {
                try
                {
                    File.WriteAllBytes(string.Format("{0}{1}lic.sof", personalisatieFolder, VelrorelVersion.Ajr), lic);
                    Logger.Info("lic gedownload in: " + personalisatieFolder);
                }
                catch (Exception ex)
                {
                    Logger.Info(ex, "Error writing lic file in: {0}", personalisatieFolder);
                }
            }
        }
    }
}
