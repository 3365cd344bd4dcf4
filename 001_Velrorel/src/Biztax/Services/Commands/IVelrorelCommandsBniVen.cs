using System.ComponentModel;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Services.Commands;

namespace Velrorel.Biztax.Services.Commands {
    /// <summary>
    /// Inherits the same sets as IVelrorelCommandsVenb, without its three screen getters.
    /// </summary>
    public interface IVelrorelCommandsBniVen : INotifyPropertyChanged, IVelrorelCommandsDossier, IVelrorelCommandsAndereModules, IVelrorelCommandsVaria, IVelrorelCommandsFiscaleBijlagen, IVelrorelCommandsBiztax, IVelrorelCommands {

        void Set(INavigationService navService);
    }
}
