/*
 * Reads six values from Settings.Default on each call and returns them through ISettingsWrapper,
 * including the DataMapIJRVB folder that StartExternalPrograms also reads.
 */
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Services.Wrappers.Implementations
{
    public class SettingsWrapper : ISettingsWrapper
    {
        public string GetPathBin()
        {
            return Settings.Default.PathBin;
        }

        public string GetDataMap()
        {
            return Settings.Default.DataMap;
        }

        public string GetDataMapIjrvb()
        {
            return Settings.Default.DataMapIJRVB;
        }

        public string GetPathBinAjrDbf()
        {
            return Settings.Default.PathBinAJRDbf;
        }

        public int GetAjr()
        {
            return Settings.Default.AJR;
        }

        public bool IsOntwikkelaar()
        {
            return Settings.Default.Ontwikkelaar;
        }
    }
}
