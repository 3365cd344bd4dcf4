using System.Collections.Generic;
using System.Linq;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.Services.Localization;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.ViewModels;
using Velrorel.Biztax.ViewModels.AanslagBiljet;
using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.BniVen.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Venb.Entities;
using Velrorel.Venb.Entities.Aangifte;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J9: the product's AanslagBiljetInstaller registrations, as the calculation screen resolves
    /// them, give the assessment sections with their amounts (boekjaar 2020, 4 quarters, no
    /// starting SME; rates of BiztaxAangifteParameters and the AanslagbiljetConfigs).
    /// The product factories read the Biztax setting (GlobalSettings.IsBiztaxEnabled), so these
    /// run with the other tests of Settings.Default.
    /// </summary>
    [Collection("Settings.Default")]
    public class BerekeningTests
    {
        /// <summary>
        /// The registrations the calculation screen needs besides the installer (from the
        /// product's ServicesInstaller, ResourceTextProviderInstaller and ViewModelsInstaller).
        /// </summary>
        private static BerekeningViewModel Scherm(IWindsorInstaller aanslagBiljetInstaller, IRubriekTextProviderFactory teksten, ICurrentDossierContainer huidig)
        {
            var container = new WindsorContainer();
            container.AddFacility<TypedFactoryFacility>();
            container.Register(Component.For(typeof(IFactory<>)).AsFactory(),
                Component.For<ICurrentDossierContainer>().Instance(huidig),
                Component.For<IRubriekTextProviderFactory>().Instance(teksten),
                Component.For<IAanslagBiljetLocalizationService>().ImplementedBy<AanslagBiljetLocalizationService>(),
                Component.For<IFiscaleBijlageTabNavigationControlViewModelFactory>().ImplementedBy<FiscaleBijlageTabNavigationControlViewModelFactory>(),
                Component.For<IBerekeningViewModel>().ImplementedBy<BerekeningViewModel>());
            container.Install(aanslagBiljetInstaller);
            return (BerekeningViewModel)container.Resolve<IBerekeningViewModel>();
        }

        /// <summary>The single result line (tax to pay, or the increase) of a screen.</summary>
        private static double Resultaat(IEnumerable<IAanslagBiljetChapterViewModel> chapters)
        {
            return chapters.SelectMany(c => c.Secties).SelectMany(s => s.Entries)
                .OfType<AanslagBiljetEntryMetPredicateAndAbsViewModel>().Single().Entry.Resultaat;
        }

        // Taxable 200000 at the reduced SME rate: 100000 x 20% + 100000 x 25% = 45000. Without
        // prepayments the increase is 6.75% of it: 3037.50; tax to pay 48037.50.
        [Fact]
        public void VenbReducedSmeBandNormalRateAndIncrease()
        {
            var huidig = new CurrentDossierContainer(BiztaxModules.Venb);
            var scherm = Scherm(new Venb.Startup.Installers.Components.AanslagBiljetInstaller(), new RubriekTextProviderVenbFactory(), huidig);
            var dossier = new DossierVenb(Berekeningsprotocol.HervormingVenbVanaf2019, new VenbFactory());
            huidig.SetDossier(dossier);

            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.TaxableReservedProfit_D, 200000d);
            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteVenbTaxonomie.FirstBracketReducedRate2000_D, true);

            var schalen = scherm.AanslagBiljetViewModel.ChapterViewModels.SelectMany(c => c.Secties).SelectMany(s => s.Entries)
                .OfType<AanslagBiljetEntryBasisTariefMetIntervalViewModel>().Select(e => e.Entry.Resultaat);
            Assert.Equal(new[] { 20000d, 25000d }, schalen);
            Assert.Equal(48037.5, Resultaat(scherm.AanslagBiljetViewModel.ChapterViewModels), 2);
            Assert.Equal(3037.5, Resultaat(scherm.AanslagBiljetVermeerderingViewModel.ChapterViewModels), 2);
        }

        // Taxable 200000 at 25%: 50000, increase 6.75%: 3375 -> 53375. A first-quarter prepayment
        // of 20000 takes 9% (1800) off the increase: 1575, and is deducted: 50000 + 1575 - 20000.
        [Fact]
        public void BniVenCalculationScreenShowsTheTabsAndAmounts()
        {
            var huidig = new CurrentDossierContainer(BiztaxModules.BniVen);
            var scherm = Scherm(new BniVen.Startup.Installers.Components.AanslagBiljetInstaller(), new RubriekTextProviderBniVenFactory(), huidig);
            var dossier = new DossierBniVen(Berekeningsprotocol.HervormingVenbVanaf2019, new BniVenFactory());
            huidig.SetDossier(dossier);

            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);

            Assert.Equal(3, scherm.NavigationScreen.NavigationItems.Count);
            Assert.Equal(53375, Resultaat(scherm.AanslagBiljetViewModel.ChapterViewModels), 2);
            Assert.Equal(3375, Resultaat(scherm.AanslagBiljetVermeerderingViewModel.ChapterViewModels), 2);

            dossier.HoofdAangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.PrepaymentFirstQuarter_D, 20000d);

            Assert.Equal(1575, Resultaat(scherm.AanslagBiljetVermeerderingViewModel.ChapterViewModels), 2);
            Assert.Equal(31575, Resultaat(scherm.AanslagBiljetViewModel.ChapterViewModels), 2);
        }
    }
}
