/*
 * Builds the "Fiscale bijlagen" menu tile from a fixed list of 25 bijlagen. For each one the
 * navigation item factory gets the base name of its BiztaxAangifteNummers value, a menu
 * translation, a lambda that fetches its screen and a lambda that reports whether it is ingevuld,
 * all from the one content service. The children go under a single parent item. The view model
 * factory then wraps that parent in the FullNavigationWindowWithIngevuldIcon style, not the Expand
 * style used by the Extra tile.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.Services.NavigationMenu
{
    /// <summary>
    /// Holds no state beyond its three injected dependencies, so GetNavigationTile can be called
    /// repeatedly and builds every item anew each time.
    /// </summary>
    public class FiscaleBijlagenMenuServiceBniVen : IFiscaleBijlagenMenuService
    {
        /// <summary>
        /// Supplies both the screen getter and the ingevuld check for every bijlage; each pair must
        /// refer to the same bijlage, e.g. GetBijlageScreen275B with IsBijlage275BIngevuld.
        /// </summary>
        private readonly IFiscaleBijlagenContentService _fiscaleBijlagenService;
        /// <summary>
        /// Creates both the 25 child items (four-argument overload) and the parent (three-argument
        /// overload taking the children).
        /// </summary>
        private readonly INavigationItemFactory _navigationItemFactory;
        /// <summary>
        /// Turns the finished parent item into the view model that GetNavigationTile returns.
        /// </summary>
        private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;

        public FiscaleBijlagenMenuServiceBniVen(IFiscaleBijlagenContentService fiscaleBijlagenService, INavigationItemFactory navigationItemFactory,
                                                INavigationItemViewModelFactory navigationItemViewModelFactory)
        {
            // Only the content service is checked here; the two factories are stored as given, so
            // a null factory first fails when GetNavigationTile calls it.
            if (fiscaleBijlagenService == null) throw new ArgumentNullException("fiscaleBijlagenService");
            // Assigned only after the null check passes, so this field is never null once
            // construction succeeds.
            _fiscaleBijlagenService = fiscaleBijlagenService;
            _navigationItemFactory = navigationItemFactory;
            _navigationItemViewModelFactory = navigationItemViewModelFactory;
        }

        /// <summary>
        /// Returns a view model for the whole tile; nothing is cached, so each call creates a new
        /// child list and calls both factories again.
        /// </summary>
        public INavigationItemViewModel GetNavigationTile()
        {
            // Each entry follows one pattern: GetBaseName of the aangifte number as the first
            // text, the matching MenuTranslations entry as the second, then the screen lambda and
            // the ingevuld lambda. Both lambdas defer the service calls, so no screen is fetched
            // and no check runs while the list is built. To add a bijlage, e.g. 275B, all four
            // arguments must use the same code: Aangifte275B, MenuTranslations.Aangifte275B,
            // GetBijlageScreen275B, IsBijlage275BIngevuld; a mismatch would open one bijlage's
            // screen while reporting another's ingevuld state.
            List<INavigationItem> children = new List<INavigationItem>
            {
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte204_3),
                    MenuTranslations.Aangifte2043,
                    () => _fiscaleBijlagenService.GetBijlageScreen2043(),
                    () => _fiscaleBijlagenService.IsBijlage2043Ingevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275B),
                    MenuTranslations.Aangifte275B,
                    () => _fiscaleBijlagenService.GetBijlageScreen275B(),
                    () => _fiscaleBijlagenService.IsBijlage275BIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275K),
                    MenuTranslations.Aangifte275K,
                    () => _fiscaleBijlagenService.GetBijlageScreen275K(),
                    () => _fiscaleBijlagenService.IsBijlage275KIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276K),
                    MenuTranslations.Aangifte276K,
                    () => _fiscaleBijlagenService.GetBijlageScreen276K(),
                    () => _fiscaleBijlagenService.IsBijlage276KIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276N),
                    MenuTranslations.Aangifte276N,
                    () => _fiscaleBijlagenService.GetBijlageScreen276N(),
                    () => _fiscaleBijlagenService.IsBijlage276NIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276P),
                    MenuTranslations.Aangifte276P,
                    () => _fiscaleBijlagenService.GetBijlageScreen276P(),
                    () => _fiscaleBijlagenService.IsBijlage276PIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275SE),
                    MenuTranslations.Aangifte275SE,
                    () => _fiscaleBijlagenService.GetBijlageScreen275SE(),
                    () => _fiscaleBijlagenService.IsBijlage275SEIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275C),
                    MenuTranslations.Aangifte275C,
                    () => _fiscaleBijlagenService.GetBijlageScreen275C(),
                    () => _fiscaleBijlagenService.IsBijlage275CIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275F),
                    MenuTranslations.Aangifte275F,
                    () => _fiscaleBijlagenService.GetBijlageScreen275F(),
                    () => _fiscaleBijlagenService.IsBijlage275FIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275P),
                    MenuTranslations.Aangifte275P,
                    () => _fiscaleBijlagenService.GetBijlageScreen275P(),
                    () => _fiscaleBijlagenService.IsBijlage275PIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275R),
                    MenuTranslations.Aangifte275R,
                    () => _fiscaleBijlagenService.GetBijlageScreen275R(),
                    () => _fiscaleBijlagenService.IsBijlage275RIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275U),
                    MenuTranslations.Aangifte275U,
                    () => _fiscaleBijlagenService.GetBijlageScreen275U(),
                    () => _fiscaleBijlagenService.IsBijlage275UIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275W),
                    MenuTranslations.Aangifte275W,
                    () => _fiscaleBijlagenService.GetBijlageScreen275W(),
                    () => _fiscaleBijlagenService.IsBijlage275WIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276T),
                    MenuTranslations.Aangifte276T,
                    () =>_fiscaleBijlagenService.GetBijlageScreen276T(),
                    () => _fiscaleBijlagenService.IsBijlage276TIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W1),
                    MenuTranslations.Aangifte276W1,
                    () => _fiscaleBijlagenService.GetBijlageScreen276W1(),
                    () => _fiscaleBijlagenService.IsBijlage276W1Ingevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W2),
                    MenuTranslations.Aangifte276W2,
                    () => _fiscaleBijlagenService.GetBijlageScreen276W2(),
                    () => _fiscaleBijlagenService.IsBijlage276W2Ingevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W3),
                    MenuTranslations.Aangifte276W3,
                    () => _fiscaleBijlagenService.GetBijlageScreen276W3(),
                    () => _fiscaleBijlagenService.IsBijlage276W3Ingevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W4),
                    MenuTranslations.Aangifte276W4,
                    () => _fiscaleBijlagenService.GetBijlageScreen276W4(),
                    () => _fiscaleBijlagenService.IsBijlage276W4Ingevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275Inno),
                    MenuTranslations.Aangifte275Inno,
                    () => _fiscaleBijlagenService.GetBijlageScreen275Inno(),
                    () => _fiscaleBijlagenService.IsBijlage275InnoIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte328K),
                    MenuTranslations.Aangifte328K,
                    () => _fiscaleBijlagenService.GetBijlageScreen328K(),
                    () => _fiscaleBijlagenService.IsBijlage328KIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte328L),
                    MenuTranslations.Aangifte328L,
                    () => _fiscaleBijlagenService.GetBijlageScreen328L(),
                    () => _fiscaleBijlagenService.IsBijlage328LIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275COV),
                    MenuTranslations.Aangifte275COV,
                    () => _fiscaleBijlagenService.GetBijlageScreen275COV(),
                    () => _fiscaleBijlagenService.IsBijlage275COVIngevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte274APT8),
                    MenuTranslations.Aangifte274APT8,
                    () => _fiscaleBijlagenService.GetBijlageScreen274APT8(),
                    () => _fiscaleBijlagenService.IsBijlage274APT8Ingevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte274APT9),
                    MenuTranslations.Aangifte274APT9,
                    () => _fiscaleBijlagenService.GetBijlageScreen274APT9(),
                    () => _fiscaleBijlagenService.IsBijlage274APT9Ingevuld()
                    ),
                _navigationItemFactory.Create(
                    BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.AangifteConventions),
                    MenuTranslations.AangifteConventions,
                    () => _fiscaleBijlagenService.GetBijlageScreenConventions(),
                    () => _fiscaleBijlagenService.IsBijlageConventionsIngevuld()
                    )
            
            };

            // The parent gets no screen or ingevuld lambda, only the children. Both of its text
            // arguments are FiscaleBijlagen, whereas each child's first text comes from
            // GetBaseName. The list keeps its order, from 204_3 to Conventions, when handed to the
            // factory.
            INavigationItem menuItem = _navigationItemFactory.Create(
                MenuTranslations.FiscaleBijlagen,
                MenuTranslations.FiscaleBijlagen,
                children);

            // The style name refers to an ingevuld icon. The children here are the ones carrying
            // IsBijlage…Ingevuld lambdas, whereas the Extra tile's children have none and use
            // Expand.
            INavigationItemViewModel navigationItemViewModel = _navigationItemViewModelFactory.Create(menuItem, NavigationChildItemDisplayStyle.FullNavigationWindowWithIngevuldIcon);
            // The view model goes back to the caller as the factory produced it; the local only
            // names the result.
            return navigationItemViewModel;
        }


    }
    
}
