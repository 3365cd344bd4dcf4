/*
 * Maps key presses to application commands. Process acts only while the left Control key is down
 * and looks up the pressed key in a Ctrl table of actions. Set passes the navigation service on to
 * the wrapped command object so that the bound actions can navigate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Velrorel.Biztax.Services.Commands;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Action = System.Action;

namespace Velrorel.Rpb.Services.CommandLineArguments
{
	public class HotkeyToVelrorelCommandsRpbMapperService : IHotkeyToVelrorelCommandsMapperService
														  {
															private readonly IVelrorelCommandsRpb _velrorelCommands;
															/// <summary>
															/// Table of actions for Ctrl+key combinations.
															/// PopulateShortcuts assigns it and Process reads it.
															/// </summary>
															private IDictionary<Key, Action> _commandsWithControlModifier;
													
															public HotkeyToVelrorelCommandsRpbMapperService(IVelrorelCommandsRpb velrorelCommands)
															{
																if (velrorelCommands == null) throw new ArgumentNullException("velrorelCommands");

																_velrorelCommands = velrorelCommands;

																PopulateShortcuts();
															}

															private void PopulateShortcuts()
															{
																_commandsWithControlModifier = new Dictionary<Key, Action>();
															}

															/// <summary>
															/// Must be called before any bound action that
															/// navigates, because the command object only
															/// receives its navigation service here.
															/// </summary>
															public void Set(INavigationService navigationService)
															{
																_velrorelCommands.Set(navigationService);
															}

															public void Process(KeyEventArgs keyEvent)
															{
																// Only LeftCtrl is tested, so the same key with only
																// the right Control key held is ignored.
																if (keyEvent.KeyboardDevice.IsKeyDown(Key.LeftCtrl))
																	ProcessKey(keyEvent, _commandsWithControlModifier);
															}

															private static void ProcessKey(KeyEventArgs keyEvent, IEnumerable<KeyValuePair<Key, Action>> keyActions)
															{
																// Dictionary keys are unique, so at most one entry
																// matches. A match runs its action and marks the
																// event handled so WPF stops routing it further.
																foreach (var commandKey in keyActions.Where(item => keyEvent.Key == item.Key))
																{
																	commandKey.Value();
																	keyEvent.Handled = true;
																}
															}
														}
}
