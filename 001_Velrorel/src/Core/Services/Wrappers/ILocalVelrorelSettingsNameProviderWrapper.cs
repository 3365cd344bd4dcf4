
/*
 * Declares parameterless accessors that each return a string for a local folder, file or
 * registry-subkey location, so callers obtain every path through an injectable interface instead
 * of building it themselves.
 */
namespace Velrorel.Core.Services.Wrappers
{
    public interface ILocalVelrorelSettingsNameProviderWrapper
    {
        string GetLocalAppDataPath();
        string GetLocalAppDataPathIjr();
        string GetRegistrySubkeyPath();
        string GetLocalAppDataPathIjrPersonsalisatie();
        string GetLocalExactOnlineImportPath();
        string GetLocalPrintoutPath();
        string GetVelrorelSettingsFilename();
        string GetLocalVelrorelSettingsFullFilename();
        string GetVelrorelLogFilenameFullFilename();
        string GetGetGlobalConfigFullname();
        string GetTemp();
    }
}
