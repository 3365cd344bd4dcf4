/*
 * Minimal command contract with a single ShowBerekeningScreen action.
 */
namespace Velrorel.Biztax.Services.Commands {

    public interface IVelrorelCommands {

        void ShowBerekeningScreen();

    }
}
