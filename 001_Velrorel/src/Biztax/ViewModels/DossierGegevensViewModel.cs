/*
 * Groups two fixed child screens, the identificatie and fiscale gegevens view models, into one
 * tabbed navigation control with a title. The control is built once in the constructor, and its
 * first tab is selected there. Nothing in this class reacts to dossier changes, so the tabs and
 * their view models stay the same for the object's lifetime. Both child view models are also
 * exposed directly as settable properties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming;
using Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Biztax.ViewModels
{
    public class DossierGegevensViewModel : Screen, IDossierGegevensViewModel
    {
        public IIdentificatieGegevensOndernemingViewModel IdentificatieGegevensOndernemingViewModel { get; set; }
        public IFiscaleGegevensOndernemingViewModel FiscaleGegevensOndernemingViewModel { get; set; }
        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }
        public Screen NavigationMenu { get; private set; }

        public DossierGegevensViewModel(
            IIdentificatieGegevensOndernemingViewModel identificatieGegevensOndernemingViewModel,
            IFiscaleGegevensOndernemingViewModel fiscaleGegevensOndernemingViewModel,
            IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory)
        {
            // Each dependency is checked before use, so the navigation control is never built
            // around a null screen.
            if (identificatieGegevensOndernemingViewModel == null) throw new ArgumentNullException("identificatieGegevensOndernemingViewModel");
            if (fiscaleGegevensOndernemingViewModel == null) throw new ArgumentNullException("fiscaleGegevensOndernemingViewModel");
            if (navigationFactory == null) throw new ArgumentNullException("navigationFactory");

            IdentificatieGegevensOndernemingViewModel = identificatieGegevensOndernemingViewModel;
            FiscaleGegevensOndernemingViewModel = fiscaleGegevensOndernemingViewModel;

            // The array order fixes the tab order: index 0 is identificatie and index 1 is fiscale
            // gegevens. The Select call below depends on this order.
            NavigationScreen = navigationFactory.Create(new[]
            {
                new FiscaleBijlageTabNavigationItem(VenbBerekeningRubriekenTxt.IdentificatieGegevensOnderneming, identificatieGegevensOndernemingViewModel),
                new FiscaleBijlageTabNavigationItem(VenbBerekeningRubriekenTxt.FiscaleGegevensOnderneming, fiscaleGegevensOndernemingViewModel),
            }, VenbBerekeningRubriekenTxt.Gegevens);

            NavigationScreen.NavigationItems[0].Select();
            DisplayName = Messages.DossierGegevens;
        }

        protected override void OnActivate()
        {
            base.OnActivate();
        }
    }
}
