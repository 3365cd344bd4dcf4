using System;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J10 and J11: the Venb helper screens, advance-payment optimisation and VenbDirect.
    /// </summary>
    public class VenbHulpschermenTests
    {
        /// <summary>Holds the rubriek the screen hands it; the real fields need WPF views.</summary>
        private class Veld : Screen, IRubriekViewModel
        {
            private IRubriek _rubriek;
            public void Set(IRubriek rubriek) { _rubriek = rubriek; }
            public IRubriek Get() { return _rubriek; }
            public void Focus() { }
        }

        private class Velden : IVelrorelInputControlFromRubriekService
        {
            public IRubriekViewModel Create(IRubriek rubriek) { var veld = new Veld(); veld.Set(rubriek); return veld; }
            public IRubriekViewModel CreateTextBox(IRubriek rubriek) { return Create(rubriek); }
        }

        /// <summary>
        /// A Venb return of boekjaar 2020 (4 quarters, no starting SME) with 200000 taxable at the
        /// common rate: the public rubrieken as their provider makes them, every other rubriek the
        /// assessment reads at 0.
        /// </summary>
        private static RubriekCollection Aangifte200000()
        {
            var rubrieken = new RubriekCollection();
            foreach (var rubriek in new AangifteVenbRubriekenProvider(new RubriekCreater()).GetRubrieken())
                rubrieken.Add(rubriek);
            rubrieken.Add(495, new DateTime(2020, 1, 1));
            rubrieken.Add(436, 4);
            foreach (int concept in Enum.GetValues(typeof(AangifteVenbTaxonomie)))
                if (!rubrieken.Has(concept))
                    rubrieken.Add(concept, 0d);
            rubrieken.Set((int)AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);
            return rubrieken;
        }

        // Tax 200000 x 25% (OrdinaryRateNewSystem) = 50000; without prepayments the surcharge is
        // 6.75% of it = 3375. Each payment takes off its own rate (Va1Pct 9%, Va2Pct 7.5%,
        // Va3Pct 6%, Va4Pct 4.5%):
        //  - VA1 alone: 3375 / 9% = 37500 (the search adds a margin of 1 on top);
        //  - spread over four: 50000 / 4 = 12500 each, 12500 x (9 + 7.5 + 6 + 4.5)% = 3375.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void OptimalisatieSteltVoorafbetalingenVoorZonderVermeerdering(bool verdeelOver4)
        {
            var rubrieken = Aangifte200000();
            var vm = new OptimalisatieVoorafbetalingenViewModel(new Velden());
            vm.Set(new AangifteMetConstraints(rubrieken, new BiztaxGlobalConstraints(rubrieken, new BiztaxAssertionsResourceManagerProviderService())), Berekeningsprotocol.HervormingVenbVanaf2019);
            Assert.True(vm.CanBereken);
            Assert.Equal(53375d, (double)vm.ResultaatViewModel.BelastingViewModel.Get().Value, 2);

            // As the radio group does it: the spread choice is cleared before VA1 is checked.
            vm.VoorPeriodeViewModel.IsVerdeelOver4PeriodesChecked = verdeelOver4;
            vm.VoorPeriodeViewModel.IsVa1Checked = !verdeelOver4;
            vm.Bereken();

            if (verdeelOver4)
            {
                foreach (var va in new[] { 170, 171, 172, 173 })
                    Assert.Equal(12500d, rubrieken.Get(va), 2);
            }
            else
            {
                Assert.InRange(rubrieken.Get(170), 37500d, 37502d);
                Assert.Equal(0d, rubrieken.Get(171) + rubrieken.Get(172) + rubrieken.Get(173));
            }
            Assert.Equal(0d, (double)vm.ResultaatViewModel.VermeerderingViewModel.Get().Value);
        }
    }
}
