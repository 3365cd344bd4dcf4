/*
 * Drives NavigationMenuViewModel with entries from the real item and view-model factories and
 * plain Caliburn.Micro screens, recording each screen passed to SetActiveScreen.
 */
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Domain.Biztax;
using Xunit;

namespace Velrorel.Tests.Biztax
{
    /// <summary>
    /// The left navigation menu: it opens on the base data, an annex asked for by number opens its
    /// screen inside the expanding group and deselects the entry before, and the shell's shortcut
    /// goes back to the base data.
    /// </summary>
    public class NavigationMenuTests
    {
        [Fact]
        public void MenuOpensStartEntryAndNavigatesToAnnexByNumber()
        {
            var items = new NavigationItemFactory();
            var vms = new NavigationItemViewModelFactory();
            var basisScherm = new Screen();
            var bijlageScherm = new Screen();

            var basis = new NavigationMenuEntryViewModel(vms.Create(items.Create("Basisgegevens", "", () => basisScherm)));
            var bijlagen = items.Create("Fiscale bijlagen", "", new List<INavigationItem>
            {
                items.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275U), "", () => bijlageScherm, () => true)
            });
            var invoer = new NavigationMenuEntryViewModel(vms.Create(bijlagen, NavigationChildItemDisplayStyle.Expand));
            var menu = new NavigationMenuViewModel(new INavigationMenuEntryViewModel[] { basis, invoer }, basis, basis, null);

            IScreen getoond = null;
            // No navigation call comes between this assignment and the check, so setting
            // SetActiveScreen alone shows the start entry's screen.
            menu.SetActiveScreen = s => getoond = s;
            Assert.Same(basisScherm, getoond);
            Assert.Same(basis, menu.ActiveScreen);

            // The annex is asked for by the same number whose GetBaseName named its item.
            menu.ToonFiscaleBijlage(BiztaxAangifteNummers.Aangifte275U);
            Assert.Same(bijlageScherm, getoond);
            Assert.Same(invoer, menu.ActiveScreen);
            Assert.False(basis.NavigationItemViewModel.IsSelected);
            Assert.True(invoer.NavigationItemViewModel.SelectedChild.IsSelected);

            // The child's last factory argument returns true, so UpdateIsIngevuld marks it filled.
            invoer.NavigationItemViewModel.UpdateIsIngevuld();
            Assert.True(invoer.NavigationItemViewModel.Children[0].IsIngevuld);

            // Returning to the base data also deselects the annex group.
            menu.NavigateToDossierGegevens();
            Assert.Same(basisScherm, getoond);
            Assert.False(invoer.NavigationItemViewModel.IsSelected);
        }
    }
}
