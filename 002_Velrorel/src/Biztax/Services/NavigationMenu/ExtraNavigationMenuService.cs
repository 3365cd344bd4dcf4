/*
 * Builds the "Extra" menu tile: three child navigation items, each opening a screen from the
 * hulpschermen provider, are grouped under one parent item, which is then wrapped in a view model
 * that shows its children in the Expand style.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.NavigationMenu
{
    public class ExtraNavigationMenuService : IExtraNavigationMenuService
    {
        /// <summary>
        /// Source of the three screens; it is reached only through the lambdas built in
        /// GetNavigationTile.
        /// </summary>
        private readonly IVenbSpecificHulpschermenProvider _venbSpecificHulpschermenProvider;
        private readonly INavigationItemFactory _navigationItemFactory;
        private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

        /// <summary>
        /// Dependencies are stored as given, without null checks, so a missing one first shows up
        /// when GetNavigationTile runs.
        /// </summary>
        public ExtraNavigationMenuService(IVenbSpecificHulpschermenProvider venbSpecificHulpschermenProvider, INavigationItemFactory navigationItemFactory, INavigationItemViewModelFactory navigationItemViewModelFactory)
        {
            _venbSpecificHulpschermenProvider = venbSpecificHulpschermenProvider;
            _navigationItemFactory = navigationItemFactory;
            _navigationItemViewModelFactory = navigationItemViewModelFactory;
        }

        public INavigationItemViewModel GetNavigationTile()
        {
            // Screen calls are passed as lambdas, so building the menu does not call the provider;
            // it runs only when whatever holds the delegate invokes it. List order is
            // OptimalisatieVoorafbetalingen, KoppelingBoekhouding, VenbDirect.
            List<INavigationItem> children = new List<INavigationItem>
                {
                    _navigationItemFactory.Create(
                        MenuTranslations.OptimalisatieVoorafbetalingen,
                        MenuTranslations.OptimalisatieVoorafbetalingen,
                        () => _venbSpecificHulpschermenProvider.GetOptimalisatieVoorafbetalingenScreen()),
                    _navigationItemFactory.Create(
                        MenuTranslations.KoppelingBoekhouding,
                        MenuTranslations.KoppelingBoekhouding,
                        () => _venbSpecificHulpschermenProvider.GetKoppelingBoekhoudingScreen()),
                    _navigationItemFactory.Create(
                        MenuTranslations.VenbDirect,
                        MenuTranslations.VenbDirect,
                        () => _venbSpecificHulpschermenProvider.GetVenbDirectScreen()),
                };

            // The parent overload receives the child list instead of a screen lambda; both text
            // arguments are the same translation, as with each child.
            INavigationItem extraNavigationItem = _navigationItemFactory.Create(
                MenuTranslations.Extra,
                MenuTranslations.Extra,
                children);

            return _navigationItemViewModelFactory.Create(extraNavigationItem, NavigationChildItemDisplayStyle.Expand);

        }
    }
}
