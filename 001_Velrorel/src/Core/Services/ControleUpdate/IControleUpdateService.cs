/*
 * Update checking; the dialog method returns bool?, so true, false or null.
 */
namespace Velrorel.Core.Services.ControleUpdate
{
    public interface IControleUpdateService
    {
        void CheckForUpdateAndInstall();
        bool? ShowUpdateBeschikbaarAndInstallDialog(string newVersion);
    }
}
