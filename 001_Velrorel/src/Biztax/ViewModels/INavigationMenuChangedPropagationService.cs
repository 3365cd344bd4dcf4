/*
 * Receives the navigation menu view model through a single Set call.
 */
using Velrorel.Biztax.ViewModels.NavigationMenu;

namespace Velrorel.Biztax.ViewModels
{
	public interface INavigationMenuChangedPropagationService
	{
		void Set(INavigationMenuViewModel navigationMenuVm);
	}
}
