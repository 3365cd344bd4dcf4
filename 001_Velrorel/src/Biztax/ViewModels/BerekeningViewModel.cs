/*
 * Builds the tabbed calculation view from a freshly created aanslagbiljet. UpdateAanslagBiljet
 * splits the biljet's chapters into the SamenstellingBelastbaarInkomen group and the rest, and has
 * the builder make a separate view model for each part plus one for the vermeerdering. It then
 * puts these into a new navigation control and selects the VanDeAanslag tab. The rebuild runs on
 * activation, on UpdateTaxCalculation, on dossier change, and whenever any rubriek of the new
 * dossier's HoofdAangifte raises OnValueChanged. _hasSamenstellingBelastbaarInkomen is set by the
 * dossier-change handler and decides whether the first tab exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Caliburn.Micro;
using JetBrains.Annotations;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Domain.AanslagBiljet;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.AanslagBiljet;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;

namespace Velrorel.Biztax.ViewModels
{
    public class BerekeningViewModel : Screen, IBerekeningViewModel
    {
        private readonly IAanslagBiljetFactory _aanslagBiljetFactory;
        private readonly IAanslagBiljetVermeerderingFactory _aanslagBiljetVermeeringVenbFactory;
        private readonly Creation.Builders.IAanslagBiljetViewModelBuilder _aanslagBiljetViewModelBuilder;
        private readonly IFiscaleBijlageTabNavigationControlViewModelFactory _navigationFactory;
        private IFiscaleBijlageTabNavigationControlViewModel _navigationScreen;
        private SamenstellingBelastbaarInkomenViewModel _samenstellingBelastbaarInkomenViewModel;
        private IAanslagBiljetViewModel _aanslagBiljetViewModel;
        private IAanslagBiljetVermeerderingViewModel _aanslagBiljetVermeerderingViewModel;
        /// <summary>
        /// Written only in the dossier-change handler, so it stays false until the first dossier
        /// arrives. A rebuild before that, such as from OnActivate, leaves out the samenstelling
        /// tab and selects index 0.
        /// </summary>
        private bool _hasSamenstellingBelastbaarInkomen;

        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen
        {
            get { return _navigationScreen; }
            private set
            {
                // Assigning the same instance again raises no PropertyChanged.
                if (Equals(value, _navigationScreen)) return;
                _navigationScreen = value;
                NotifyOfPropertyChange(() => NavigationScreen);
            }
        }

        public SamenstellingBelastbaarInkomenViewModel SamenstellingBelastbaarInkomenViewModel
        {
            get { return _samenstellingBelastbaarInkomenViewModel; }
            set
            {
                _samenstellingBelastbaarInkomenViewModel = value;
                NotifyOfPropertyChange(() => SamenstellingBelastbaarInkomenViewModel);
            }
        }

        public IAanslagBiljetViewModel AanslagBiljetViewModel
        {
            get { return _aanslagBiljetViewModel; }
            set
            {
                _aanslagBiljetViewModel = value;
                NotifyOfPropertyChange(() => AanslagBiljetViewModel);
            }
        }

        public IAanslagBiljetVermeerderingViewModel AanslagBiljetVermeerderingViewModel
        {
            get { return _aanslagBiljetVermeerderingViewModel; }
            set
            {
                _aanslagBiljetVermeerderingViewModel = value;
                NotifyOfPropertyChange(() => AanslagBiljetVermeerderingViewModel);
            }
        }

        public BerekeningViewModel(IAanslagBiljetFactory aanslagBiljetFactory,
            IAanslagBiljetVermeerderingFactory aanslagBiljetVermeeringVenbFactory,
            Creation.Builders.IAanslagBiljetViewModelBuilder aanslagBiljetViewModelBuilder,
            IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory,
            ICurrentDossierContainer currentDossierContainer)
        {
            if (aanslagBiljetVermeeringVenbFactory == null) throw new ArgumentNullException("aanslagBiljetVermeeringVenbFactory");
            if (aanslagBiljetViewModelBuilder == null) throw new ArgumentNullException("aanslagBiljetViewModelBuilder");
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            _aanslagBiljetFactory = aanslagBiljetFactory;
            _aanslagBiljetVermeeringVenbFactory = aanslagBiljetVermeeringVenbFactory;
            _aanslagBiljetViewModelBuilder = aanslagBiljetViewModelBuilder;
            _navigationFactory = navigationFactory;

            // The flag is set before UpdateAanslagBiljet so that this rebuild already uses the new
            // module's tab layout. Each rubriek of the new HoofdAangifte then triggers a full
            // rebuild on every value change.
            currentDossierContainer.OnDossierChanged += (sender, args) =>
            {
                // Only the Rpb module hides the samenstelling tab; every other module shows it.
                _hasSamenstellingBelastbaarInkomen = args.NewDossier.Module != BiztaxModules.Rpb;
                UpdateAanslagBiljet();
                foreach (KeyValuePair<int, Core.Dossier.IRubriek> keyValuePair in args.NewDossier.HoofdAangifte.Rubrieken)
                {
                    keyValuePair.Value.OnValueChanged += (o, eventArgs) => UpdateAanslagBiljet();
                }
            };

            DisplayName = Messages.Berekening;
        }

        public void UpdateAanslagBiljet()
        {
            var aanslagBiljet = _aanslagBiljetFactory.Create();

            // Spliten samenstelling belastbaar inkomen-chapters
            var samenstellingChapters = aanslagBiljet.Chapters.Where(c => c.ColumnHeaders == AanslagBiljetSectieColumnHeaders.SamenstellingBelastbaarInkomen).ToList();
            // The two opposite filters on ColumnHeaders split the chapters: each chapter ends up
            // in exactly one list, and each list keeps the original order.
            var notSamenstellingChapters = aanslagBiljet.Chapters.Where(c => c.ColumnHeaders != AanslagBiljetSectieColumnHeaders.SamenstellingBelastbaarInkomen).ToList();

            // The same aanslagBiljet object is reused, so its Chapters is overwritten just before
            // each builder call and each builder sees only its share. Each assignment must stay
            // directly before its matching builder call. After the second assignment the object
            // keeps only the non-samenstelling chapters.
            aanslagBiljet.Chapters = samenstellingChapters;
            SamenstellingBelastbaarInkomenViewModel = _aanslagBiljetViewModelBuilder.CreateSamenstellingBelastbaarInkomen(aanslagBiljet);

            aanslagBiljet.Chapters = notSamenstellingChapters;
            AanslagBiljetViewModel = _aanslagBiljetViewModelBuilder.Create(aanslagBiljet);

            // The vermeerdering model comes from its own factory, separate from the biljet's
            // chapters.
            var vermeerderingModel = _aanslagBiljetVermeeringVenbFactory.Create();
            AanslagBiljetVermeerderingViewModel = _aanslagBiljetViewModelBuilder.CreateVermeerdering(vermeerderingModel);

            // The final tab order is samenstelling (optional), VanDeAanslag, then vermeerdering
            // (optional).
            var navigationItems = new List<FiscaleBijlageTabNavigationItem>
            {
                new FiscaleBijlageTabNavigationItem(AanslagBiljetTranslations.VanDeAanslag, AanslagBiljetViewModel),
            };


            if (_hasSamenstellingBelastbaarInkomen)
            {
                // Inserting at 0 places the samenstelling tab in front of VanDeAanslag.
                navigationItems.Insert(0, new FiscaleBijlageTabNavigationItem(AanslagBiljetTranslations.BelastbaarInkomen, SamenstellingBelastbaarInkomenViewModel));
            }

            // The vermeerdering tab is added only when the model asks for it. It is appended last,
            // so it never shifts the index chosen below.
            if (vermeerderingModel.ShowBerekeningVermeerdering)
            {
                navigationItems.Add(new FiscaleBijlageTabNavigationItem(AanslagBiljetTranslations.VanDeVermeerdering, AanslagBiljetVermeerderingViewModel));
            }

            NavigationScreen = _navigationFactory.Create(navigationItems, AanslagBiljetTranslations.Berekening);
            // The index always points at VanDeAanslag. With samenstelling present the list is
            // [BelastbaarInkomen, VanDeAanslag, ...], giving 1; without it, VanDeAanslag sits at
            // 0.
            var index = _hasSamenstellingBelastbaarInkomen ? 1 : 0;
            NavigationScreen.NavigationItems[index].Select();

        }

        /// <summary>
        /// Delegates entirely to the full rebuild; nothing is updated incrementally.
        /// </summary>
        public void UpdateTaxCalculation()
        {
            UpdateAanslagBiljet();
        }

        [UsedImplicitly]
        protected override void OnActivate()
        {
            // The rebuild runs on every activation, before the base activation hook.
            UpdateAanslagBiljet();
            base.OnActivate();
        }
    }
}
