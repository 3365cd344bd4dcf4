/*
 * Set supplies an INavigationService, and Process takes each WPF KeyEventArgs to map onto
 * commands.
 */
using System.Windows.Input;
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.Services.Commands {
    public interface IHotkeyToVelrorelCommandsMapperService {
        void Set(INavigationService navigationService);
        void Process(KeyEventArgs keyEvent);
    }
}
