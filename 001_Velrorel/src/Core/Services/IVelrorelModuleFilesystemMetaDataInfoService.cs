namespace Velrorel.Core.Services
{
    /// <summary>
    /// Shortcut om bepaalde info te verkrijgen over een module, die door
    /// bepaalde modules nodig is
    /// </summary>
    public interface IVelrorelModuleFilesystemMetaDataInfoService
    {
        string GetOpenFileDialogDescription();
        string GetSaveFileDialogDescription();
        /// <summary>
        /// There are two data folders, one for Ajr and one for Ijr, so pick the matching getter.
        /// </summary>
        string GetDataMapAjr();
        string GetDataMapIjr();
    }
}
