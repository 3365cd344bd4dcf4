namespace Velrorel.Core.Services.Commands
{
    public interface IVelrorelCommandsVaria
    {
        void ShowInstellingenView();
        void ShowReleaseNotes();
        void ShowVelrorelHandleiding();
        void ShowTeamviewer();
        void ShowAlgemeneVoorwaarden();

        void ControleUpdate();
        void SwitchLanguage();
        /// <summary>
        /// Check this before ShowVelrorelHandleiding, which returns nothing to signal a missing
        /// manual.
        /// </summary>
        bool HasVelrorelHandleiding();
    }
}
