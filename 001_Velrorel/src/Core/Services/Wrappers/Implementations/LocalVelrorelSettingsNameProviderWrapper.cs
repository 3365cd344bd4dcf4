/*
 * Exposes the static paths and file names of LocalVelrorelSettingsNameProvider as instance methods
 * behind ILocalVelrorelSettingsNameProviderWrapper. Each method reads the static member on every
 * call, so nothing is cached and a change in the provider is seen at once.
 */
using WelmeNex.Velrorel.Utility.VelrorelSettings;

namespace Velrorel.Core.Services.Wrappers.Implementations
{
    public class LocalVelrorelSettingsNameProviderWrapper : ILocalVelrorelSettingsNameProviderWrapper
    {
        public string GetLocalAppDataPath()
        {
            // This is the same folder that PersonalisatieBestandenService writes the license files
            // to and KlantGegevensService reads them from.
            return LocalVelrorelSettingsNameProvider.LocalAppDataPath;
        }

        public string GetLocalAppDataPathIjr()
        {
            return LocalVelrorelSettingsNameProvider.LocalAppDataPathIjr;
        }

        public string GetRegistrySubkeyPath()
        {
            return LocalVelrorelSettingsNameProvider.RegistrySubkeyPath;
        }

        public string GetLocalAppDataPathIjrPersonsalisatie()
        {
            return LocalVelrorelSettingsNameProvider.LocalAppDataPathIjrPersonsalisatie;
        }

        public string GetLocalExactOnlineImportPath()
        {
            return LocalVelrorelSettingsNameProvider.LocalExactOnlineImportPath;
        }

        public string GetLocalPrintoutPath()
        {
            return LocalVelrorelSettingsNameProvider.LocalPrintoutPath;
        }

        public string GetVelrorelSettingsFilename()
        {
            return LocalVelrorelSettingsNameProvider.VelrorelSettingsFilename;
        }

        public string GetLocalVelrorelSettingsFullFilename()
        {
            return LocalVelrorelSettingsNameProvider.LocalVelrorelSettingsFullFilename;
        }

        public string GetVelrorelLogFilenameFullFilename()
        {
            return LocalVelrorelSettingsNameProvider.VelrorelLogFilenameFullFilename;
        }

        /// <summary>
        /// Unlike most getters here, this one and GetTemp call provider methods rather than reading
        /// properties.
        /// </summary>
        public string GetGetGlobalConfigFullname()
        {
            return LocalVelrorelSettingsNameProvider.GetGlobalConfigFullname();
        }

        public string GetTemp()
        {
            return LocalVelrorelSettingsNameProvider.GetTempPath();
        }
    }
}
