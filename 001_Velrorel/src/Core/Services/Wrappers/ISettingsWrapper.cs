
/*
 * Exposes settings as four path strings, one integer from GetAjr and one boolean flag.
 */
namespace Velrorel.Core.Services.Wrappers
{
    public interface ISettingsWrapper
    {
        string GetPathBin();
        string GetDataMap();
        string GetDataMapIjrvb();
        string GetPathBinAjrDbf();
        int GetAjr();
        bool IsOntwikkelaar();
    }
}
