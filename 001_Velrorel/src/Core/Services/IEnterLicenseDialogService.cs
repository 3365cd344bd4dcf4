/*
 * One call that checks the license, may prompt, and returns a bool.
 */
namespace Velrorel.Core.Services
{
    public interface IEnterLicenseDialogService
    {
        bool CheckLicenseAndPromptUserIfInvalid();
    }
}
