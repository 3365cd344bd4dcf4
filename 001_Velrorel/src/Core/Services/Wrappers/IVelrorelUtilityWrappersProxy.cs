/*
 * Bundles four wrapper services as settable properties, so one object carries them all and any one
 * can be replaced on its own.
 */
namespace Velrorel.Core.Services.Wrappers
{
    public interface IVelrorelUtilityWrappersProxy
    {
        IFileManagerWrapper FileManagerWrapper { get; set; }
        ILocalVelrorelSettingsNameProviderWrapper LocalVelrorelSettingsNameProviderWrapper { get; set; }
        ISettingsWrapper SettingsWrapper { get; set; }
        IStartExternalPrograms ExternalProgramWrapper { get; set; }
    }
}
