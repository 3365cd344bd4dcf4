/*
 * Builds the navigation tile for the fiscal attachments ("fiscale bijlagen") menu. It assembles a
 * fixed set of child navigation items, one per attachment, wraps them under a single root item,
 * and turns that root into a view model. Each child pairs a name from
 * `BiztaxAangifteNummer.GetBaseName` and a translated label with two deferred callbacks into
 * `IFiscaleBijlagenContentService`. One callback produces that attachment's screen; the other
 * reports whether the attachment is "ingevuld". Building the menu does not call the content
 * service; only the created items can do so later, through the captured lambdas.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Domain.Navigation;
using Velrorel.Biztax.Services.Schermen;
using Velrorel.Biztax.ViewModels.NavigationMenu;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.Services.NavigationMenu
{
    /// <summary>
    /// Implements `IFiscaleBijlagenMenuService` for this variant of the attachments menu. The class
    /// keeps no state beyond the three injected collaborators. Each call to `GetNavigationTile`
    /// therefore builds its result from scratch.
    /// </summary>
    public class FiscaleBijlagenMenuServiceBniVen : IFiscaleBijlagenMenuService
    {
        /// <summary>
        /// Receives the content service that supplies screens and fill-state checks, plus the two
        /// factories that shape those callbacks into navigation items and a view model.
        /// </summary>
        public FiscaleBijlagenMenuServiceBniVen(IFiscaleBijlagenContentService fiscaleBijlagenService, 
            INavigationItemFactory navigationItemFactory, 
            INavigationItemViewModelFactory navigationItemViewModelFactory)
        {
            // The content service is only used inside lambdas that run later, when a menu item is
            // opened or queried. Rejecting null here makes a missing service fail at construction
            // instead of at that later, less traceable point.
            if (fiscaleBijlagenService == null) throw new ArgumentNullException("fiscaleBijlagenService");
            // The lambdas built in `GetNavigationTile` read this field when they run, not when
            // they are created, so they always use the instance stored here.
            _fiscaleBijlagenService = fiscaleBijlagenService;
            // The factory is used twice in `GetNavigationTile`. One overload builds each leaf item
            // from two strings and two callbacks; the other builds the root from two strings and a
            // list of children.
            _navigationItemFactory = navigationItemFactory;
            // Used once, as the last step of `GetNavigationTile`, to wrap the finished root item
            // and its display style into the returned view model.
            _navigationItemViewModelFactory = navigationItemViewModelFactory;
        }

        /// <summary>
        /// Supplies, per attachment, a `GetBijlageScreen…` method and a matching
        /// `IsBijlage…Ingevuld` check. Both are referenced only through the delegates handed to the
        /// item factory.
        /// </summary>
        private readonly IFiscaleBijlagenContentService _fiscaleBijlagenService;
        /// <summary>
        /// Creates both the leaf items for each attachment and the root item that groups them.
        /// </summary>
        private readonly INavigationItemFactory _navigationItemFactory;
        /// <summary>
        /// Turns the root navigation item into the `INavigationItemViewModel` that
        /// `GetNavigationTile` returns.
        /// </summary>
        private readonly INavigationItemViewModelFactory _navigationItemViewModelFactory;
        
        /// <summary>
        /// Returns a newly built tile on every call; nothing is cached between calls. Building the
        /// tile never calls the content service directly, so this method does not depend on what
        /// state the attachments are in. That state is only read when the created items invoke
        /// their callbacks.
        /// </summary>
        public INavigationItemViewModel GetNavigationTile()
        {
            // Each entry follows the same four-argument pattern. First is the base name of an
            // aangifte number, then the matching `MenuTranslations` label. Third is a lambda
            // returning that attachment's screen, and fourth is a lambda returning its fill state.
            // The lambdas defer the service calls, so no screen is built while the menu is
            // assembled. The list is passed to the root item in the order written here. To add an
            // attachment, add an entry that uses the `BiztaxAangifteNummers` value, translation,
            // screen method and check that belong together. A mismatched pair would open one
            // attachment's screen while showing another's fill state.
            var children = new List<INavigationItem>
            {
                 _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte204_3),
                                                MenuTranslations.Aangifte2043,
                                                () => _fiscaleBijlagenService.GetBijlageScreen2043(),
                                                () => _fiscaleBijlagenService.IsBijlage2043Ingevuld()),

                _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275B),
                                                MenuTranslations.Aangifte275B,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275B(),
                                                () => _fiscaleBijlagenService.IsBijlage275BIngevuld()),

                _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275K),
                                                MenuTranslations.Aangifte275K,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275K(),
                                                () => _fiscaleBijlagenService.IsBijlage275KIngevuld()),

                _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276K),
                                                MenuTranslations.Aangifte276K,
                                                () => _fiscaleBijlagenService.GetBijlageScreen276K(),
                                                () => _fiscaleBijlagenService.IsBijlage276KIngevuld()),

                _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276N),
                                                MenuTranslations.Aangifte276N,
                                                () => _fiscaleBijlagenService.GetBijlageScreen276N(),
                                                () => _fiscaleBijlagenService.IsBijlage276NIngevuld()),

                _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276P),
                                                MenuTranslations.Aangifte276P,
                                                () => _fiscaleBijlagenService.GetBijlageScreen276P(),
                                                () => _fiscaleBijlagenService.IsBijlage276PIngevuld()),

                 _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275SE),
                                                MenuTranslations.Aangifte275SE,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275SE(),
                                                () => _fiscaleBijlagenService.IsBijlage275SEIngevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275C),
                                                MenuTranslations.Aangifte275C,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275C(),
                                                () => _fiscaleBijlagenService.IsBijlage275CIngevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275F),
                                                MenuTranslations.Aangifte275F,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275F(),
                                                () => _fiscaleBijlagenService.IsBijlage275FIngevuld()),
                   _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275P),
                                                MenuTranslations.Aangifte275P,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275P(),
                                                () => _fiscaleBijlagenService.IsBijlage275PIngevuld()),

                    _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275R),
                                                MenuTranslations.Aangifte275R,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275R(),
                                                () => _fiscaleBijlagenService.IsBijlage275RIngevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275U),
                                                MenuTranslations.Aangifte275U,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275U(),
                                                () => _fiscaleBijlagenService.IsBijlage275UIngevuld()),

                   _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275W),
                                                MenuTranslations.Aangifte275W,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275W(),
                                                () => _fiscaleBijlagenService.IsBijlage275WIngevuld()),

                   _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276T),
                                                MenuTranslations.Aangifte276T,
                                                () => _fiscaleBijlagenService.GetBijlageScreen276T(),
                                                () => _fiscaleBijlagenService.IsBijlage276TIngevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W1),
                                                MenuTranslations.Aangifte276W1,
                                                () => _fiscaleBijlagenService.GetBijlageScreen276W1(),
                                                () => _fiscaleBijlagenService.IsBijlage276W1Ingevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W2),
                                                MenuTranslations.Aangifte276W2,
                                                () => _fiscaleBijlagenService.GetBijlageScreen276W2(),
                                                () => _fiscaleBijlagenService.IsBijlage276W2Ingevuld()),
                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W3),
                                                MenuTranslations.Aangifte276W3,
                                                () => _fiscaleBijlagenService.GetBijlageScreen276W3(),
                                                () => _fiscaleBijlagenService.IsBijlage276W3Ingevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte276W4),
                                                MenuTranslations.Aangifte276W4,
                                                () => _fiscaleBijlagenService.GetBijlageScreen276W4(),
                                                () => _fiscaleBijlagenService.IsBijlage276W4Ingevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275Inno),
                                                MenuTranslations.Aangifte275Inno,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275Inno(),
                                                () => _fiscaleBijlagenService.IsBijlage275InnoIngevuld()),

                _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte328K),
                                                MenuTranslations.Aangifte328K,
                                                () => _fiscaleBijlagenService.GetBijlageScreen328K(),
                                                () => _fiscaleBijlagenService.IsBijlage328KIngevuld()),

                _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte328L),
                                                MenuTranslations.Aangifte328L,
                                                () => _fiscaleBijlagenService.GetBijlageScreen328L(),
                                                () => _fiscaleBijlagenService.IsBijlage328LIngevuld()),

                _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte275COV),
                                                MenuTranslations.Aangifte275COV,
                                                () => _fiscaleBijlagenService.GetBijlageScreen275COV(),
                                                () => _fiscaleBijlagenService.IsBijlage275COVIngevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte274APT8),
                                                MenuTranslations.Aangifte274APT8,
                                                () => _fiscaleBijlagenService.GetBijlageScreen274APT8(),
                                                () => _fiscaleBijlagenService.IsBijlage274APT8Ingevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.Aangifte274APT9),
                                                MenuTranslations.Aangifte274APT9,
                                                () => _fiscaleBijlagenService.GetBijlageScreen274APT9(),
                                                () => _fiscaleBijlagenService.IsBijlage274APT9Ingevuld()),

                  _navigationItemFactory.Create(BiztaxAangifteNummer.GetBaseName(BiztaxAangifteNummers.AangifteConventions),
                                                MenuTranslations.AangifteConventions,
                                                () => _fiscaleBijlagenService.GetBijlageScreenConventions(),
                                                () => _fiscaleBijlagenService.IsBijlageConventionsIngevuld()),

            };

            // This overload takes two strings and the child list, unlike the leaf overload that
            // takes callbacks. `MenuTranslations.FiscaleBijlagen` fills both string arguments.
            // Leaf items use the `GetBaseName` result for the first argument instead, so the root
            // has no aangifte-number name of its own. The root itself gets no screen or fill-state
            // callback.
            var root = _navigationItemFactory.Create(MenuTranslations.FiscaleBijlagen, MenuTranslations.FiscaleBijlagen, children);

            // The display style is chosen here, for the whole menu, rather than per child. Every
            // child passed in carries a fill-state callback alongside its screen callback.
            var navTile = _navigationItemViewModelFactory.Create(root, NavigationChildItemDisplayStyle.FullNavigationWindowWithIngevuldIcon);

            // The caller receives only the view model; the root item and the child list are not
            // kept in this class.
            return navTile;
        }
    }
}
