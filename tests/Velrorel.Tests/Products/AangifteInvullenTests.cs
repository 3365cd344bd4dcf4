/*
 * Drives the return's entry screens without a UI: view models and numeric controls are bound to a
 * dossier, values are typed or set, and the tests assert the rubrieken the return derives from
 * them. The helper classes at the top supply factories and record annex requests, so view models
 * can be built by hand. Each test builds its own dossier and shares nothing with the others. In
 * the J5 and J6 tests the view models are built before SetDossier, and the edits made through them
 * are then expected to land in that dossier.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Events;
using Velrorel.Biztax.Services.VerworpenUitgaven.Implementation;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming;
using Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming;
using Velrorel.BniVen.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.Dossier;
using Velrorel.Core.WPF.Services.InputKeyReplace;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Rpb.Entities;
using Velrorel.Rpb.Entities.Aangifte;
using Xunit;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J5-J7b on a BniVen dossier, J7c on a Venb one: the screens' view models and controls write
    /// into the dossier, and the return's calculations derive the dependent rubrieken.
    /// </summary>
    public class AangifteInvullenTests
    {
        /// <summary>
        /// Turns a lambda into an IFactory&lt;T&gt; so view models that take factories can be built
        /// without a DI container; Create runs the lambda again on every call.
        /// </summary>
        private class Maak<T> : IFactory<T>
        {
            private readonly Func<T> _maak;
            public Maak(Func<T> maak) { _maak = maak; }
            public T Create() { return _maak(); }
        }

        /// <summary>
        /// Records, in call order, each annex the provider asks to show instead of navigating, so a
        /// test can check which annex was requested and how often.
        /// </summary>
        private class Navigatie : IFiscaleBijlageNavigationService
        {
            public readonly List<BiztaxAangifteNummers> Getoond = new List<BiztaxAangifteNummers>();
            public void ToonFiscaleBijlage(BiztaxAangifteNummers bijlage) { Getoond.Add(bijlage); }
        }

        /// <summary>
        /// Shared by the tests but holds no state of its own: each Create builds a new numeric
        /// control with its own key replace service.
        /// </summary>
        private static readonly Maak<IRubriekNumericControlViewModel> NumeriekeControls =
            new Maak<IRubriekNumericControlViewModel>(() => new RubriekNumericControlViewModel(new InputKeyReplaceService()));

        /// <summary>
        /// Imitates a user typing into a numeric field: a new control is bound to the rubriek, gets
        /// the text as typed, and LostFocus ends the edit. The tests read the rubriek afterwards,
        /// so they depend on this sequence putting the text into the rubriek.
        /// </summary>
        private static void Typ(IRubriek rubriek, string tekst)
        {
            var control = new RubriekNumericControlViewModel(new InputKeyReplaceService());
            control.Set(rubriek);
            control.TextValue = tekst;
            control.LostFocus();
        }

        private static string Datum(int jaar, int maand, int dag)
        {
            // The '/' in the custom format is replaced by the culture's date separator, so the
            // expected text follows the culture the test runs in; the tests only check that a
            // description ends with it.
            return new DateTime(jaar, maand, dag).ToString("dd/MM/yyyy", CultureInfo.CurrentCulture);
        }

        [Fact]
        public void J5_CompanyDataAndFinancialYearGiveTheAdvancePaymentDueDates()
        {
            var dossier = new DossierBniVen();
            var container = new CurrentDossierContainer(BiztaxModules.BniVen);
            var adres = new AdresGegevensOndernemingViewModel(container);
            var boekjaar = new InlichtingenHuidigBoekjaarViewModel(new Maak<IRubriekDateControlViewModel>(() => new RubriekDateControlViewModel()), container);
            var voorafbetalingen = new VoorafbetalingenViewModel(NumeriekeControls, container);
            // Set after the view models are built; the edits that follow go through those view
            // models and are read back from this dossier.
            container.SetDossier(dossier);

            adres.DossierInfoVennootschap.PostCode = "9000";
            Assert.Equal("9000", dossier.DossierInfoVennootschap.PostCode);

            // Financial year 1/4/2020 - 31/3/2021: four payments, counted back from the end month.
            boekjaar.BeginDatumBoekjaar.Rubriek.Value = new DateTime(2020, 4, 1);
            boekjaar.EindDatumBoekjaar.Rubriek.Value = new DateTime(2021, 3, 31);
            var rubrieken = dossier.HoofdAangifte.Rubrieken;
            // Rubriek 436 holds the number of payments and 1170-1173 hold their due dates: the
            // first three fall on the 10th and the last on the 20th of the closing month.
            Assert.Equal(4, rubrieken.GetInt(436));
            Assert.Equal(new[] { new DateTime(2020, 7, 10), new DateTime(2020, 10, 10), new DateTime(2021, 1, 10), new DateTime(2021, 3, 20) },
                new[] { rubrieken.GetDate(1170), rubrieken.GetDate(1171), rubrieken.GetDate(1172), rubrieken.GetDate(1173) });
            // Va4 is the last payment slot, so its description ends with the final due date.
            Assert.EndsWith(Datum(2021, 3, 20), voorafbetalingen.Va4Omschrijving);
            Assert.True(voorafbetalingen.IsVa1Visible);

            // A first half year from 1 January: two payments, on 10 April and 10 July; the first
            // two periods are hidden and their amounts emptied.
            voorafbetalingen.Va1Vm.Rubriek.Value = 500d;
            // The 500 put in Va1 beforehand lets the test see it cleared when shortening the year
            // removes that period; it is read back below as rubriek 170.
            boekjaar.BeginDatumBoekjaar.Rubriek.Value = new DateTime(2020, 1, 1);
            boekjaar.EindDatumBoekjaar.Rubriek.Value = new DateTime(2020, 6, 30);
            Assert.Equal(2, rubrieken.GetInt(436));
            // With only two payments they move into the last two slots, Va3 and Va4, and Va1 and
            // Va2 are hidden.
            Assert.EndsWith(Datum(2020, 4, 10), voorafbetalingen.Va3Omschrijving);
            Assert.EndsWith(Datum(2020, 7, 10), voorafbetalingen.Va4Omschrijving);
            Assert.False(voorafbetalingen.IsVa1Visible);
            Assert.False(voorafbetalingen.IsVa2Visible);
            Assert.Equal(0d, rubrieken.Get(170));

            // A begin date before 2008 is raised to 1/1/2008; an end date before the begin date to the begin date.
            boekjaar.BeginDatumBoekjaar.Rubriek.Value = new DateTime(2005, 1, 1);
            // 495 holds the begin date after the raise.
            Assert.Equal(new DateTime(2008, 1, 1), rubrieken.GetDate(495));
            // The begin date is reset to a valid value first, so the next step tests only the rule
            // for the end date.
            boekjaar.BeginDatumBoekjaar.Rubriek.Value = new DateTime(2020, 1, 1);
            boekjaar.EindDatumBoekjaar.Rubriek.Value = new DateTime(2019, 6, 30);
            // 496 holds the end date: 30/6/2019 lies before the begin date of 1/1/2020, so it
            // becomes 1/1/2020.
            Assert.Equal(new DateTime(2020, 1, 1), rubrieken.GetDate(496));
        }

        [Fact]
        public void J6_AValueTypedInAMainReturnRubriekChangesTheDerivedRubriekAndAnAnnexRequestReachesTheProvider()
        {
            var dossier = new DossierBniVen();
            var container = new CurrentDossierContainer(BiztaxModules.BniVen);
            var eventAggregator = new EventAggregator();
            var provider = new RubriekHulpschermProviderBniVen(new AndereReservesHulpschermenFactoryProxy(null, null, null),
                null, null, new WindowManager(), eventAggregator, container);
            var navigatie = new Navigatie();
            // The recorder replaces navigation before the event is published, so the annex request
            // is captured instead of shown.
            provider.SetFiscaleBijlageNavigationService(navigatie);
            container.SetDossier(dossier);

            // The values go through the control as typed text rather than being set on the
            // rubriek, so the control's parsing and commit are tested too.
            Typ(dossier.HoofdAangifte.Rubrieken.GetRubriek(2401), "5000");
            Typ(dossier.HoofdAangifte.Rubrieken.GetRubriek(1411), "800");

            // Worked example: 1410 takes the 5000 typed into 2401, and 1412 is 5000 minus the 800
            // of 1411, which gives 4200.
            Assert.Equal(5000d, dossier.HoofdAangifte.Rubrieken.Get(1410));
            Assert.Equal(4200d, dossier.HoofdAangifte.Rubrieken.Get(1412));

            // The annex button of line 301 (exempt write-downs) opens annex 204.3.
            eventAggregator.PublishOnUIThread(new BijlageForRubriekRequestedEvent(301));
            // Assert.Single also fails when one request leads to two navigations.
            Assert.Equal(BiztaxAangifteNummers.Aangifte204_3, Assert.Single(navigatie.Getoond));
        }

        // A basis of 100000 is the basket. The unlimited carried-over equity deduction of 70000
        // fits; the limited one of 50000 finds 30000 left, so 20000 of it is not used.
        [Fact]
        public void J6_TheNotUsedPartOfTheLimitedCarriedOverEquityDeductionIsItsOwn()
        {
            // No container and no view model: typing into the rubrieken is enough to trigger the
            // return's calculation.
            var dossier = new DossierBniVen();
            var rubrieken = dossier.HoofdAangifte.Rubrieken;
            Typ(rubrieken.GetRubriek(2401), "100000");
            Typ(rubrieken.GetRubriek(20191443), "70000");
            Typ(rubrieken.GetRubriek(20191444), "50000");

            // 20191440 keeps the whole basis; 201914438, the unused part of the unlimited
            // deduction, is 0; 201914448 holds the 20000 of the limited one that found no room.
            Assert.Equal(100000d, rubrieken.Get(20191440));
            Assert.Equal(0d, rubrieken.Get(201914438));
            Assert.Equal(20000d, rubrieken.Get(201914448));
        }

        [Fact]
        public void J7_RowsEnteredInTwoAnnexesGiveTheirTotalsInTheAnnexAndTheMainReturn()
        {
            var dossier = new DossierBniVen();
            var hoofdaangifte = dossier.HoofdAangifte.Rubrieken;

            // 204.3: exempt write-downs on debt claims, one row per debtor. The table controls add
            // and remove rows on these lists (AddRow is Rows.AddNew()).
            var bijlage2043 = dossier.GetBijlage<Bijlage2043>(BiztaxAangifteNummers.Aangifte204_3);
            var rijen = bijlage2043.Table1.Rows;
            // Each added row updates the annex total and the main return right away, with no save
            // or recalculation call.
            rijen.AddNew().VrijgesteldeWaardeverminderingEind = 1000;
            rijen.AddNew().VrijgesteldeWaardeverminderingEind = 500;
            // 1000 + 500 = 1500, and this total appears in the annex's 316 and in the return's 316
            // and 326.
            Assert.Equal(1500d, bijlage2043.Rubriek316.Value);
            Assert.Equal(1500d, hoofdaangifte.Get(316));
            Assert.Equal(1500d, hoofdaangifte.Get(326)); // the exempt reserves at the end of the year

            // A new write-down with an end amount but no debtor is flagged, and so is the annex.
            Assert.Equal(BiztaxAssertions.f_wddc_5002, rijen[0].RowError);
            // 98001 reads true in the main return while a row of the annex has an error.
            Assert.True(hoofdaangifte.GetBool(98001));

            // Removing the first row takes its 1000 out of the total, which leaves 500.
            rijen.RemoveAt(0);
            Assert.Equal(500d, hoofdaangifte.Get(316));

            // 275F: payments to tax havens, their sum in 100054; closing the screen commits it.
            var bijlage275F = dossier.GetBijlage<Bijlage275F>(BiztaxAangifteNummers.Aangifte275F);
            // The amounts are doubles, and 250.5 + 100 is exact in binary, so 350.5 can be
            // compared directly.
            bijlage275F.Table1.Rows.AddNew().Betaling = 250.5;
            bijlage275F.Table1.Rows.AddNew().Betaling = 100;
            Assert.Equal(350.5, bijlage275F.Rubriek100054.Value);
            Assert.Equal(350.5, hoofdaangifte.Get(100054));
        }

        [Fact]
        public void J7_AnAmountEditedInThe275FRowItselfReachesTheMainReturn()
        {
            var dossier = new DossierBniVen();
            var bijlage275F = dossier.GetBijlage<Bijlage275F>(BiztaxAangifteNummers.Aangifte275F);
            var rij = bijlage275F.Table1.Rows.AddNew();
            rij.Betaling = 100;

            // The table's cell edits the row's rubriek, not the row property.
            rij.BetalingRubriek.Value = 300d;
            // The 300 set on the rubriek replaces the 100 set through the property, and the total
            // in 100054 follows it.
            Assert.Equal(300d, dossier.HoofdAangifte.Rubrieken.Get(100054));
        }

        [Fact]
        public void J7_ARaisedUsedDeductionIn275UIsCappedByTheTotalOnlyAndTheCarryForwardFollows()
        {
            var dossier = new DossierBniVen();
            var bijlage275U = dossier.GetBijlage<Bijlage275U>(BiztaxAangifteNummers.Aangifte275U);
            bijlage275U.Rubrieken.Set(1895, 40000d);
            bijlage275U.Rubrieken.Set(8461, 30000d);
            bijlage275U.Rubriek1898.Value = 5000d;
            // With 5000 used, the carry-forward in 1899 is 30000.
            Assert.Equal(30000d, bijlage275U.Rubriek1899.Value);

            // 15000 is above the 30000 of 8461 minus the earlier 5000 of headroom, yet it stays as
            // entered because only the 40000 total caps it; the carry-forward falls to 25000.
            bijlage275U.Rubriek1898.Value = 15000d;
            Assert.Equal(15000d, bijlage275U.Rubriek1898.Value);
            Assert.Equal(25000d, bijlage275U.Rubriek1899.Value);
        }

        [Fact]
        public void J7_APartTimeWageRaisedAboveTheHourlyThresholdClearsTheLowWageDaysIn276T()
        {
            var dossier = new DossierBniVen();
            var bijlage276T = dossier.GetBijlage<Bijlage276T>(BiztaxAangifteNummers.Aangifte276T);
            var rij = bijlage276T.Table1.Rows.AddNew();
            // For a part-time member the low-wage test uses an hourly wage: the gross wage divided
            // by the 100 quarterly hours, so 10.00 and then 15.00.
            rij.Arbeidsregeling = EmploymentRegimeDimension.PartTimeMember;
            rij.BezoldigdeDagen = 10;
            rij.BezoldigdeUrenPerKwartaal = 100;
            rij.Brutoloon = 1000; // 10.00 an hour: low wage
            // At the low wage, all 10 paid days count as low-wage days.
            Assert.Equal(10d, rij.ArbeidsdagenPersoneelsledenMetLaagLoon);

            rij.Brutoloon = 1500; // 15.00 an hour
            Assert.Equal(0d, rij.ArbeidsdagenPersoneelsledenMetLaagLoon);
        }

        [Fact]
        public void J7_TwoRowsInAnAnnexTableWithoutUniqueColumnsAreNoDuplicates()
        {
            // Annex 2765A's table has no unique columns, so rows with the same date must not be
            // reported as duplicates.
            var dossier = new DossierRpb(Berekeningsprotocol.HervormingVenbVanaf2019, new RpbFactory());
            var tabel = dossier.Bijlage2765A.Table1;
            foreach (var omschrijving in new[] { "Coupon", "Dividend" })
            {
                var rij = tabel.CreateRow();
                rij.Omschrijving = omschrijving;
                rij.Datum = new DateTime(2020, 5, 4);
                // The table creates each row, and the row is then added to the table explicitly.
                tabel.Rows.Add(rij);
            }

            // GetError returns null when the annex has no error.
            Assert.Null(dossier.Bijlage2765A.GetError());
        }

        [Fact]
        public void J7b_DisallowedExpensesEnteredChangeTheirRubriekAndTheTotalInTheReturn()
        {
            var dossier = new DossierBniVen();
            // The screen gets the dossier's list and the rubriek to edit, and it works on its own
            // copy.
            var scherm = new VerworpenUitgavenViewModel();
            scherm.Set(dossier.VerworpenUitgaven, 1205); // regional taxes, 25% disallowed by default

            scherm.Toevoegen();
            scherm.SelectedUitgave.Bedrag = 1000;
            // After a single Toevoegen the count is 2, so the screen already holds one entry for
            // this rubriek.
            Assert.Equal(2, scherm.Uitgaven.Count);
            // 25% of 1000 = 250.
            Assert.Equal(250d, scherm.Totaal);
            // The screen edits a copy: the dossier only changes when the caller takes it over.
            Assert.Equal(0d, dossier.VerworpenUitgaven.GetTotal(1205));

            // Taking over the screen's list is the only step that puts the edits into the dossier.
            dossier.VerworpenUitgaven = scherm.VerworpenUitgaven;
            var belasting = dossier.VerworpenUitgaven.CreateVerworpenUitgaveFor(1201);
            belasting.Bedrag = -100; // a refund of taxes: offset through 951 in the reserves (box 7)
            var ander = dossier.VerworpenUitgaven.CreateVerworpenUitgaveFor(1239);
            ander.Bedrag = -40; // other rubrieken simply stay at 0
            // The main return changes only when this service copies the disallowed expenses into
            // its rubrieken.
            new VerworpenUitgavenToAangifteService().UpdateAangifteFromVerworpenUitgaven(dossier.HoofdAangifte, dossier.VerworpenUitgaven);

            var rubrieken = dossier.HoofdAangifte.Rubrieken;
            Assert.Equal(250d, rubrieken.Get(1205));
            Assert.Equal(0d, rubrieken.Get(1201));
            Assert.Equal(0d, rubrieken.Get(1239));
            // 1240 totals the rubrieken: the 250 of 1205, while the negative amounts of 1201 and
            // 1239 add nothing.
            Assert.Equal(250d, rubrieken.Get(1240));
            Assert.Equal(100d, rubrieken.Get(951));
            // The refund of 100 appears as a positive amount in both 951 and 7.
            Assert.Equal(100d, rubrieken.Get(7));
        }

        [Fact]
        public void J7c_ARefundOfRegionalTaxesInAVenbReturnIsOffsetThroughTheReserves()
        {
            // The same service as in the BniVen test, now on a Venb dossier, where the regional
            // taxes are in 1202.
            var dossier = new Velrorel.Venb.Entities.DossierVenb();
            var gewestelijk = dossier.VerworpenUitgaven.CreateVerworpenUitgaveFor(1202);
            gewestelijk.Bedrag = -300; // a refund of regional taxes: offset through 951 in box 7
            new VerworpenUitgavenToAangifteService().UpdateAangifteFromVerworpenUitgaven(dossier.HoofdAangifte, dossier.VerworpenUitgaven);

            var rubrieken = dossier.HoofdAangifte.Rubrieken;
            Assert.Equal(0d, rubrieken.Get(1202));
            Assert.Equal(300d, rubrieken.Get(951));
            // The 300 refund leaves 1202 at 0 and appears as a positive amount in 951 and 7.
            Assert.Equal(300d, rubrieken.Get(7));
        }
    }
}
