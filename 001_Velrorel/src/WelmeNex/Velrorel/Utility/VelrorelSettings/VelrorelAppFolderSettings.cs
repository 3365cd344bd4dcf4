/*
 * Holds the three licence strings and the last-update date read from velrorel.conf next to the
 * executing assembly. FromVelrorelAppFolder gets that path from LocalVelrorelSettingsNameProvider
 * and passes it to FromFile, which leaves the parsing to VelrorelAppFolderConfigLoader.TryLoad.
 */
using System;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    [ComVisible(true)]
    public class VelrorelAppFolderSettings
    {
        private static NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        public string LicenceK { set; get; }
        public string LicenceL { set; get; }
        public string LicenceM { set; get; }
        public DateTime LastUpdate { set; get; }
		
		/// <summary>
        /// Maakt een Settings object vanuit de Velrorel AppFolder
        /// </summary>
        /// <returns></returns>
        public static VelrorelAppFolderSettings FromVelrorelAppFolder()
        {
            var path = LocalVelrorelSettingsNameProvider.GetGlobalConfigFullname();
            _logger.Info("Global config fullname: " + path);
            return FromFile(path, new VelrorelAppFolderConfigLoader());
        }

        public static VelrorelAppFolderSettings FromFile(string file, VelrorelAppFolderConfigLoader loader)
        {

            VelrorelAppFolderSettings result;
            if (loader.TryLoad(out result, file))
                return result;

            // When TryLoad returns false (missing file, or any exception while reading), callers
            // still get a non-null object with empty licence strings and a fixed LastUpdate, never
            // nulls.
            _logger.Info("Geen appfolder settings gevonden -> return default empty VelrorelAppFolderSettings. Path=" + file);
            return new VelrorelAppFolderSettings
                       {
                           LicenceK = string.Empty,
                           LicenceL = string.Empty,
                           LicenceM = string.Empty,
                           LastUpdate = new DateTime(2016, 1, 1),
                       };
        }
    }
}
