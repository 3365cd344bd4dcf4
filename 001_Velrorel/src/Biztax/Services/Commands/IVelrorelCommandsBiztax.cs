/*
 * Parameterless void commands for Biztax screens, the manual and the website. The Venb, BniVen and
 * Rpb command interfaces all inherit it.
 */
namespace Velrorel.Biztax.Services.Commands {
    public interface IVelrorelCommandsBiztax {

        void ShowInlichtingenOmtrentBiztaxDocument();

        void ShowBiztaxAanmaken();

        void ShowBiztaxOnvolledig();

        void ShowBiztaxInGroepAanmaken();

        void ShowBiztaxHandleiding();

        void OpenBiztaxWebsite();
    }
}
