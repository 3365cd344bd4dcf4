using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Action = System.Action;

namespace Velrorel.BniVen.Services.CommandLineArguments
{
    /// <summary>
    /// Maps Ctrl key combinations to menu commands.
    /// </summary>
    public class HotkeyToVelrorelCommandsBniVenMapperService : IHotkeyToVelrorelCommandsMapperService
    {
        private readonly IVelrorelCommandsBniVen _velrorelCommands;
        private IDictionary<Key, Action> _commandsWithControlModifier;

        public HotkeyToVelrorelCommandsBniVenMapperService(IVelrorelCommandsBniVen velrorelCommands)
        {
            if (velrorelCommands == null) throw new ArgumentNullException("velrorelCommands");

            _velrorelCommands = velrorelCommands;

            PopulateShortcuts();
        }

        private void PopulateShortcuts()
        {
            // The table starts empty, so Process triggers no command until entries are added here.
            _commandsWithControlModifier = new Dictionary<Key, Action>();
        }

        /// <summary>
        /// Hands the navigation service on to the command set, whose navigating commands need it.
        /// </summary>
        public void Set(INavigationService navigationService)
        {
            _velrorelCommands.Set(navigationService);
        }

        public void Process(KeyEventArgs keyEvent)
        {
            // Only the left Ctrl key counts.
            if (keyEvent.KeyboardDevice.IsKeyDown(Key.LeftCtrl))
                ProcessKey(keyEvent, _commandsWithControlModifier);
        }

        private static void ProcessKey(KeyEventArgs keyEvent, IEnumerable<KeyValuePair<Key, Action>> keyActions)
        {
            foreach (var commandKey in keyActions.Where(item => keyEvent.Key == item.Key))
            {
                commandKey.Value();
                keyEvent.Handled = true;
            }
        }
    }
}
