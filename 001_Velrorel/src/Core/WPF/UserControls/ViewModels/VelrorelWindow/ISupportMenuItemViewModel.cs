/*
 * Menu screen with three read-only strings and five parameterless actions, some sharing names with
 * IStartVelrorelPrograms members such as ShowReleaseNotes.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public interface ISupportMenuItemViewModel : IScreen
    {
        string KlantenServiceNummer { get; }
        string SalesServiceNummer { get; }
        string SupportEmail { get; }
        void ShowHandleiding();
        void ShowReleaseNotes();
        void StartTeamViewer();
        void UpdateVelrorel();
        void MailSupport();
    }
}
