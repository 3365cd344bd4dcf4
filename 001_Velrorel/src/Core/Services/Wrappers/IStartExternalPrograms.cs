/*
 * Splits program launching into two interfaces that IStartExternalPrograms combines, adding
 * general actions that take a URL, folder or filename. Several members of IStartVelrorelPrograms
 * carry a Count attribute with a string key, while others, such as ShowReleaseNotesBelimp, carry
 * none.
 */
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;

namespace Velrorel.Core.Services.Wrappers
{
    public interface IStartExternalPrograms : IStartVelrorelModules, IStartVelrorelPrograms
    {
        void StartInBrowser(string url);
        void ShowFolder(string folder);
        void ShowPdfSaveError(string filename);
        void StartProgram(string filename);
    }

    public interface IStartVelrorelModules
    {
        void StartHp();
        void StartHpIjr();
        void StartPb();
        void StartPbIjr();
        void StartVenb();
        void StartRpb();
        void StartBniVen();
        /// <summary>
        /// The only starter here that returns a bool, so callers can branch on its result.
        /// </summary>
        bool StartFirstSoftware();
        /// <summary>
        /// Read-only flags named after the three Ijr starters below, which unlike the other
        /// starters take the current dossier's full filename.
        /// </summary>
        bool HasVenbIjrExe { get; }
        bool HasRpbIjrExe { get; }
        bool HasBniVenIjrExe { get; }
        void StartVenbIjr(string currentDossierFullFilename);
        void StartRpbIjr(string currentDossierFullFilename);
        void StartBniVenIjr(string currentDossierFullFilename);
    }

    public interface IStartVelrorelPrograms
    {
        /// <summary>
        /// The Count attribute attaches its string key to the method as metadata, one key per
        /// attributed member.
        /// </summary>
        [Count("teamviewer")]
        void StartTeamviewer();
        [Count("handleiding_exactonline")]
        void ShowHandleidingExactOnline();
        [Count("algemene_voorwaarden")]
        void ShowAlgemeneVoorwaarden();
        [Count("release_notes")]
        void ShowReleaseNotes();
        void ShowReleaseNotesBelimp();
        void ShowHandleidingPb();
        [Count("handleiding_venb")]
        void ShowHandleidingVenb();
        void ShowBiztaxWebsite();
        void ShowLog();
    }
}
