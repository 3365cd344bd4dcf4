/*
 * Hosts the two Bijlage275U tabs and keeps them working on one bijlage. The constructor wraps both
 * child view models in navigation items and selects the first. Set then stores the bijlage and
 * passes that same instance to both children, so edits made through either tab land on one object.
 */
using System.Linq.Expressions;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275UViewModel : FiscaleBijlageBaseViewModel, IAangifte275UViewModel
    {
        private Bijlage275U _bijlage;

        public Aangifte275UGeenBelastingKredietViewModel GeenBelastingKredietViewModel { get; private set; }
        public Aangifte275UBelastingKredietViewModel BelastingKredietViewModel { get; private set; }

        public IFiscaleBijlageTabNavigationControlViewModel NavigationScreen { get; private set; }

        /// <summary>
        /// The base receives the fixed number Aangifte275U. The children come in by injection and
        /// are kept both as properties and as navigation items.
        /// </summary>
        public Aangifte275UViewModel(Aangifte275UGeenBelastingKredietViewModel geenBelastingKredietViewModel,Aangifte275UBelastingKredietViewModel belastingKredietViewModel,IFiscaleBijlageViewModelInfoService infoService, IFiscaleBijlageTabNavigationControlViewModelFactory navigationFactory) 
            : base (infoService, BiztaxAangifteNummers.Aangifte275U)
        {
            GeenBelastingKredietViewModel = geenBelastingKredietViewModel;
            BelastingKredietViewModel = belastingKredietViewModel;
            NavigationScreen = navigationFactory.Create(new[]
                                                            {
                                new FiscaleBijlageTabNavigationItem(MenuTranslations.InvestmentDeductionIncompatibleTaxCreditResearchDevelopmentSectionShort, geenBelastingKredietViewModel),
                                new FiscaleBijlageTabNavigationItem(MenuTranslations.InvestmentDeductionCompatibleTaxCreditResearchDevelopmentSectionShort, belastingKredietViewModel),
                                                            }, ""
                                                              
                                );
            // Selects index 0, the GeenBelastingKrediet item, as the starting tab; the array above
            // must keep at least one item for this index to exist.
            NavigationScreen.NavigationItems[0].Select();
        }

        public Bijlage275U Bijlage
        {
            get
            {
                return _bijlage;
            }
            set
            {
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        /// <summary>
        /// Bijlage is set before the children, so this view model already holds the bijlage when
        /// they refresh. bijlage is not checked for null here, and the GeenBelastingKrediet child
        /// reads its rubrieken at once.
        /// </summary>
        public void Set(Bijlage275U bijlage)
        {
            Bijlage = bijlage;
            GeenBelastingKredietViewModel.Set(bijlage);
            BelastingKredietViewModel.Set(bijlage);
        }
    }
}
