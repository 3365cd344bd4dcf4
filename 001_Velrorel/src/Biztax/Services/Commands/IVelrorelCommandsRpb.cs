using System.ComponentModel;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Services.Commands;

namespace Velrorel.Biztax.Services.Commands {
    /// <summary>
    /// Like IVelrorelCommandsVenb, but without the FiscaleBijlagen commands and the screen getters.
    /// </summary>
    public interface IVelrorelCommandsRpb : INotifyPropertyChanged, IVelrorelCommandsDossier, IVelrorelCommandsAndereModules, IVelrorelCommandsVaria, IVelrorelCommandsBiztax, IVelrorelCommands {

        void Set(INavigationService navService);
    }
}
