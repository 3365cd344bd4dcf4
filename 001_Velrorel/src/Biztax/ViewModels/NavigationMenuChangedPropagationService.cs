/*
 * Passes one navigation menu to two services, the rubriek hulpscherm provider and the
 * hotkey-to-command mapper, so that both work against the same current menu. HoofdschermViewModel
 * calls Set each time it builds a menu, for example on every dossier change. The class keeps no
 * state beyond the two services it forwards to.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Domain;
using Velrorel.Biztax.Services.Commands;

namespace Velrorel.Biztax.ViewModels
{
    public class NavigationMenuChangedPropagationService : INavigationMenuChangedPropagationService
    {
        private readonly IRubriekHulpschermProvider _rubriekHulpschermProvider;
        private readonly IHotkeyToVelrorelCommandsMapperService _hotkeyToVelrorelCommandsMapperService;

        public NavigationMenuChangedPropagationService(IRubriekHulpschermProvider rubriekHulpschermProvider, IHotkeyToVelrorelCommandsMapperService hotkeyToVelrorelCommandsMapperService)
        {
            _rubriekHulpschermProvider = rubriekHulpschermProvider;
            _hotkeyToVelrorelCommandsMapperService = hotkeyToVelrorelCommandsMapperService;
        }

        /// <summary>
        /// The hulpscherm provider is set before the hotkey mapper; each call replaces whatever
        /// menu that service held before.
        /// </summary>
        public void Set(INavigationMenuViewModel navigationMenuVm)
        {
            _rubriekHulpschermProvider.SetFiscaleBijlageNavigationService(navigationMenuVm);
            _hotkeyToVelrorelCommandsMapperService.Set(navigationMenuVm);
        }
    }
}
