using System;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Updates
{
    /// <summary>
    /// Each licence type gets its updates from its own channel on the update server.
    /// </summary>
    public static class LicenceToUpdateChannelMapper
    {
        /// <summary>
        /// The licence type name of the licence version, as the licence stores it in
        /// Settings.LicenseVersion: "411" gives "Alles". An unknown version gives no prefix.
        /// </summary>
        public static string GetChannelPrefix(string licenseVersion)
        {
            int versie;
            if (!int.TryParse(licenseVersion, out versie) || !Enum.IsDefined(typeof(VelrorelLicenseType), versie))
                return string.Empty;

            var type = (VelrorelLicenseType)versie;
            return type == VelrorelLicenseType.Unlicensed ? string.Empty : type.ToString();
        }
    }
}
