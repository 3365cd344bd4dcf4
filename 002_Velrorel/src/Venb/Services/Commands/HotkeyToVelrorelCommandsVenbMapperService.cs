/*
 * Maps keyboard shortcuts to command actions for the corporate tax module. Process runs the action
 * bound to a key while left Ctrl is held, and Set passes the navigation service on to the
 * commands. The shortcut table is built once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Venb.Services.Commands
{
    public class HotkeyToVelrorelCommandsVenbMapperService : IHotkeyToVelrorelCommandsMapperService
    {
        private readonly IVelrorelCommandsVenb _velrorelCommands;
        private IDictionary<Key, Action> _commandsWithControlModifier;
        private INavigationService _navigationService;

        public HotkeyToVelrorelCommandsVenbMapperService(IVelrorelCommandsVenb velrorelCommands)
        {
            if (velrorelCommands == null) throw new ArgumentNullException("velrorelCommands");
            _velrorelCommands = velrorelCommands;
            PopulateShortcuts();
        }

        public void Set(INavigationService navigationService)
        {
            _navigationService = navigationService;
            _velrorelCommands.Set(navigationService);
        }

        /// <summary>
        /// The table is created empty, so Ctrl shortcuts have no effect until entries are added
        /// here.
        /// </summary>
        private void PopulateShortcuts()
        {
            _commandsWithControlModifier = new Dictionary<Key, Action>
                                               {
                                               };
        }

        public void Process(KeyEventArgs keyEvent)
        {
            // Only the left Ctrl key is checked.
            if (keyEvent.KeyboardDevice.IsKeyDown(Key.LeftCtrl))
                ProcessKey(keyEvent, _commandsWithControlModifier);
        }

        private static void ProcessKey(KeyEventArgs keyEvent, IEnumerable<KeyValuePair<Key, Action>> keyActions)
        {
            // Every matching entry runs and marks the event handled, so the event goes no further.
            foreach (var item in keyActions.Where(item => keyEvent.Key == item.Key))
            {
                item.Value();
                keyEvent.Handled = true;
            }
        }
    }
}
