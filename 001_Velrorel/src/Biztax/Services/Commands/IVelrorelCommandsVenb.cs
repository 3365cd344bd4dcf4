/*
 * The widest command contract shown: change notification plus the dossier, andere modules, varia,
 * fiscale bijlagen, Biztax and base command sets. It also returns three Caliburn.Micro IScreen
 * instances and receives an INavigationService through Set.
 */
using System.ComponentModel;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Services.Commands;

namespace Velrorel.Biztax.Services.Commands {
    public interface IVelrorelCommandsVenb : INotifyPropertyChanged, IVelrorelCommandsDossier, IVelrorelCommandsAndereModules, IVelrorelCommandsVaria, IVelrorelCommandsFiscaleBijlagen, IVelrorelCommandsBiztax, IVelrorelCommands {

        IScreen GetVenbDirectScreen();

        IScreen GetKoppelingBoekhoudingScreen();

        IScreen GetOptimalisatieVoorafbetalingenScreen();

        void Set(INavigationService navService);
    }
}
