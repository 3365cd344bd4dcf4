/*
 * ShowDialog takes no arguments; Set takes three strings named k, l and m.
 */
namespace Velrorel.Core.Services
{
    public interface ILicenseExpiredDialogService
    {
        void ShowDialog();
        void Set(string k, string l, string m);
    }
}
