using System;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Venb.Entities.Aangifte;
using Velrorel.Venb.Entities.VerworpenUitgaven;
using Velrorel.Venb.Services;
using Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen;
using Velrorel.Venb.ViewModels.Hulpschermen.VenbDirect;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J10 and J11: the Venb helper screens, advance-payment optimisation and VenbDirect, on a
    /// return of boekjaar 2020 (rates of BiztaxAangifteParameters and AanslagbiljetConfig).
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
        /// A Venb return as the product assembles it (public and internal rubrieken, the Venb
        /// calculations): boekjaar 2020, 4 quarters, no starting SME. The internal rubrieken
        /// replace public ones of the same id (99311 is first a flag, then the amount the
        /// calculations write); taxonomy rubrieken neither provider makes yet are added at 0.
        /// </summary>
        private static RubriekCollection Aangifte2751A(double belastbareReserves)
        {
            var creater = new RubriekCreater();
            var rubrieken = new RubriekCollection();
            foreach (var rubriek in new AangifteVenbRubriekenProvider(creater).GetRubrieken())
                rubrieken[rubriek.Id] = rubriek;
            foreach (var rubriek in new AangifteVenbRubriekenInternProvider(creater).GetRubrieken())
                rubrieken[rubriek.Id] = rubriek;
            foreach (int concept in Enum.GetValues(typeof(AangifteVenbTaxonomie)))
                if (!rubrieken.Has(concept))
                    rubrieken.Add(concept, 0d);
            new AangifteVenbBerekeningProvider(new VerworpenUitgavenRubriekenProvider()).Add(rubrieken);
            rubrieken.Set((int)AangifteVenbTaxonomie.TaxableReservedProfit_D, belastbareReserves);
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
            var rubrieken = Aangifte2751A(200000);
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
            // Left to pay: the tax less the payments.
            Assert.Equal(50000d - rubrieken.Get(170) - rubrieken.Get(171) - rubrieken.Get(172) - rubrieken.Get(173),
                (double)vm.ResultaatViewModel.BelastingViewModel.Get().Value, 2);
        }

        // Checking VA1 straight from the default spread choice, as a click on its radio button
        // does, leaves VA1 chosen and optimises it (3375 / 9% = 37500, plus the margin of 1).
        [Fact]
        public void OptimalisatieVoorVa1VanuitDeVerdelingOptimaliseertVa1()
        {
            var rubrieken = Aangifte2751A(200000);
            var vm = new OptimalisatieVoorafbetalingenViewModel(new Velden());
            vm.Set(new AangifteMetConstraints(rubrieken, new BiztaxGlobalConstraints(rubrieken, new BiztaxAssertionsResourceManagerProviderService())), Berekeningsprotocol.HervormingVenbVanaf2019);

            vm.VoorPeriodeViewModel.IsVa1Checked = true;
            Assert.True(vm.VoorPeriodeViewModel.IsVa1Checked);
            Assert.False(vm.VoorPeriodeViewModel.IsVerdeelOver4PeriodesChecked);
            vm.Bereken();

            Assert.InRange(rubrieken.Get(170), 37500d, 37502d);
            Assert.Equal(0d, rubrieken.Get(173));
        }

        // VA4 already holds 40000 and the goal is no tax left to pay. The search for VA4 starts
        // from a return without that payment: 50000 + 3375 surcharge, less 4.5% of VA4 and VA4
        // itself, is 0 at VA4 = 53375 / 1.045 = 51076.56; the search stops at 2.49 or more left.
        [Fact]
        public void OptimalisatieZonderBelastingVoorVa4ZoektVanafEenAangifteZonderDieVa4()
        {
            var rubrieken = Aangifte2751A(200000);
            rubrieken.Set(173, 40000d);
            var vm = new OptimalisatieVoorafbetalingenViewModel(new Velden());
            vm.Set(new AangifteMetConstraints(rubrieken, new BiztaxGlobalConstraints(rubrieken, new BiztaxAssertionsResourceManagerProviderService())), Berekeningsprotocol.HervormingVenbVanaf2019);

            vm.SoortBerekeningViewModel.GeenBelasting();
            vm.VoorPeriodeViewModel.IsVerdeelOver4PeriodesChecked = false;
            vm.VoorPeriodeViewModel.IsVa4Checked = true;
            vm.Bereken();

            Assert.InRange(rubrieken.Get(173), 51070d, 51077d);
            Assert.InRange((double)vm.ResultaatViewModel.BelastingViewModel.Get().Value, 0d, 10d);
        }

        // VA1 = 49997.60 leaves 2.40 to pay and no surcharge. No VA2 keeps 2.49 or more left, so
        // the first scan finds nothing; the next scans must not try amounts below 0 in VA2 (which
        // refuses them with an error).
        [Fact]
        public void OptimalisatieZonderBelastingVoorVa2ProbeertGeenNegatieveBedragen()
        {
            var rubrieken = Aangifte2751A(200000);
            rubrieken.Set(170, 49997.6);
            var fouten = new System.Collections.Generic.List<string>();
            rubrieken.GetRubriek(171).OnErrorChanged += (sender, args) => fouten.Add(args.Error);
            var vm = new OptimalisatieVoorafbetalingenViewModel(new Velden());
            vm.Set(new AangifteMetConstraints(rubrieken, new BiztaxGlobalConstraints(rubrieken, new BiztaxAssertionsResourceManagerProviderService())), Berekeningsprotocol.HervormingVenbVanaf2019);

            vm.SoortBerekeningViewModel.GeenBelasting();
            vm.VoorPeriodeViewModel.IsVerdeelOver4PeriodesChecked = false;
            vm.VoorPeriodeViewModel.IsVa2Checked = true;
            vm.Bereken();

            Assert.Empty(fouten);
            Assert.Equal(0d, rubrieken.Get(171));
        }

        // VA1 = 37501 already avoids the surcharge, and VA4 holds 1000 on top. Optimising VA4 for
        // no surcharge then changes nothing: the 1000 stays.
        [Fact]
        public void OptimalisatieZonderVermeerderingVoorVa4LaatEenVoldoendeAangifteOngewijzigd()
        {
            var rubrieken = Aangifte2751A(200000);
            rubrieken.Set(170, 37501d);
            rubrieken.Set(173, 1000d);
            var vm = new OptimalisatieVoorafbetalingenViewModel(new Velden());
            vm.Set(new AangifteMetConstraints(rubrieken, new BiztaxGlobalConstraints(rubrieken, new BiztaxAssertionsResourceManagerProviderService())), Berekeningsprotocol.HervormingVenbVanaf2019);

            vm.VoorPeriodeViewModel.IsVerdeelOver4PeriodesChecked = false;
            vm.VoorPeriodeViewModel.IsVa4Checked = true;
            vm.Bereken();

            Assert.Equal(37501d, rubrieken.Get(170));
            Assert.Equal(1000d, rubrieken.Get(173));
            Assert.Equal(0d, (double)vm.ResultaatViewModel.VermeerderingViewModel.Get().Value);
            Assert.Equal(50000d - 38501d, (double)vm.ResultaatViewModel.BelastingViewModel.Get().Value, 2);
        }

        // Reserved profit 100000 taxed at 25% = 25000, with the 6.75% surcharge of 1687.50 when
        // nothing is prepaid: 26687.50. A starting SME pays no surcharge: 25000. With the reduced
        // rate on the first 100000 (20%): 20000.
        [Fact]
        public void VenbDirectGeeftDeGeschatteBelasting()
        {
            var service = new VenbDirectAangifteService { Aangifte2751A = new Aangifte(Aangifte2751A(0)) };
            var velden = new Velden();
            var berekening = new VenbDirectBerekeningViewModel(velden, service);
            var invoer = new VenbDirectInputViewModel(service, new RubriekViewModelCreaterService(velden), berekening);
            service.OvernameWaardesAangifte();

            invoer.WinstVerlies.Get().Value = 100000d;
            Assert.Equal(1687.5, (double)berekening.Vermeerdering.Get().Value, 2);
            Assert.Equal(26687.5, (double)berekening.Totaal.Get().Value, 2);
            Assert.Equal(string.Format("{0:0.00} %", 25d), berekening.GemiddeldAanslagTariefPct);

            invoer.StartendeKmo.Get().Value = true;
            Assert.Equal(25000d, (double)berekening.Totaal.Get().Value, 2);

            invoer.VerlaagdTariefEerste100k.Get().Value = true;
            Assert.Equal(20000d, (double)berekening.Totaal.Get().Value, 2);
        }
    }
}
