using System;
using System.Diagnostics;
using System.IO;
using NLog;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Services
{
    /// <summary>
    /// Start de opvolger FirstSoftware op de plaats die de instelling FirstSoftwareLocation
    /// noemt.
    /// </summary>
    public class FirstSoftwareLauncher
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// False wanneer de instelling leeg is, het programma er niet staat of niet start.
        /// </summary>
        public bool TryLaunch()
        {
            var location = Settings.Default.FirstSoftwareLocation;
            if (string.IsNullOrEmpty(location) || !File.Exists(location))
            {
                Logger.Info("FirstSoftware niet gevonden: ({0})", location);
                return false;
            }

            try
            {
                Process.Start(location);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Could not launch " + location);
                return false;
            }
        }
    }
}
