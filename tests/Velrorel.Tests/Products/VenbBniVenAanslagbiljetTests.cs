using System;
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.AanslagBiljet;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Printing;
using Velrorel.Printing.Elements;
using Xunit;
using BniVen = Velrorel.BniVen;
using Venb = Velrorel.Venb;

namespace Velrorel.Tests.Products
{
    /// <summary>
    /// J9: a Venb and a BniVen return with a taxable result at the common rate give the tax of the
    /// BiztaxAangifteParameters rates.
    /// </summary>
    public class VenbBniVenAanslagbiljetTests
    {
        /// <summary>
        /// For the printout: only the public rubrieken of the return as its provider creates them
        /// (no calculations), the start date, and every other taxonomy rubriek at 0.
        /// </summary>
        static RubriekCollection Aangifte<TTaxonomie>(IEnumerable<IRubriek> publiekeRubrieken, DateTime startdatum)
        {
            var rubrieken = new RubriekCollection();
            foreach (var rubriek in publiekeRubrieken)
                rubrieken.Add(rubriek);
            rubrieken.Add(495, startdatum);
            if (!rubrieken.Has(497))
                rubrieken.Add(497, false);
            foreach (int concept in Enum.GetValues(typeof(TTaxonomie)))
                if (!rubrieken.Has(concept))
                    rubrieken.Add(concept, 0d);
            return rubrieken;
        }

        // The returns as VenbFactory/BniVenFactory create them, with a taxable result of 200000 at
        // the common rate, no prepayments, a starting SME (no surcharge):
        //  boekjaar 2020 (new system): 200000 x 25% = 50000, crisis contribution 0%      -> 50000
        //  boekjaar 2019 (old system): 200000 x 29% = 58000, plus 2% of it = 1160        -> 59160
        //                              (= 200000 x 29.58%, MaximumRateCorporateTaxOldSystem)
        //  reduced SME rate, 2020:     100000 x 20% + 100000 x 25% = 20000 + 25000       -> 45000
        [Theory]
        [InlineData(2020, false, 200000 * BiztaxAangifteParameters.OrdinaryRateNewSystem)]
        [InlineData(2019, false, 200000 * BiztaxAangifteParameters.MaximumRateCorporateTaxOldSystem)]
        [InlineData(2020, true, 100000 * 0.2 + 100000 * BiztaxAangifteParameters.OrdinaryRateNewSystem)]
        public void TaxableResultAtTheCommonRateGivesTheTaxOfTheRates(int boekjaar, bool verlaagdTarief, double belasting)
        {
            var venb = new Venb.Entities.Aangifte.VenbFactory().CreateAangifte2751A().Rubrieken;
            venb.Set((int)AangifteVenbTaxonomie.StartDate_D, new DateTime(boekjaar, 1, 1));
            venb.Set(497, true);
            venb.Set((int)AangifteVenbTaxonomie.FirstBracketReducedRate2000_D, verlaagdTarief);
            venb.Set((int)AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);
            var aangifteVenb = new Venb.Taxes.Aanslag.AangifteVenb(venb, nr => null);
            var aanslagVenb = new Venb.Taxes.Aanslag.Aanslagbiljet(new Venb.Taxes.Aanslag.AanslagbiljetConfig(aangifteVenb.StartdatumBoekjaar), aangifteVenb);

            Assert.Equal(belasting, aanslagVenb.BelastbaarGewoonStelsel.Totaal, 2);
            Assert.Equal(belasting, aanslagVenb.BelastingTeBetalen, 2);

            var bniVen = new BniVenFactory().CreateAangifteBniVen(Velrorel.Core.Domain.Berekeningsprotocol.HervormingVenbVanaf2019).Rubrieken;
            bniVen.Set((int)AangifteBniVenTaxonomie.StartDate_D, new DateTime(boekjaar, 1, 1));
            bniVen.Set(497, true);
            bniVen.Set((int)AangifteBniVenTaxonomie.FirstBracketReducedRate2000ForeignCompany_D, verlaagdTarief);
            bniVen.Set((int)AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);
            var aangifteBniVen = new BniVen.Taxes.Aanslag.AangifteBniVen(bniVen, nr => null);
            var aanslagBniVen = new BniVen.Taxes.Aanslag.Aanslagbiljet(new BniVen.Taxes.Aanslag.Aanslagbiljet2019Config(new DateTime(boekjaar, 1, 1)), aangifteBniVen);

            Assert.Equal(belasting, aanslagBniVen.BelastingTeBetalen, 2);
        }

        [Fact]
        public void WithoutPrepaymentsAVenbCompanyThatIsNoStartingSmePaysTheIncrease()
        {
            var venb = new Venb.Entities.Aangifte.VenbFactory().CreateAangifte2751A().Rubrieken;
            venb.Set((int)AangifteVenbTaxonomie.StartDate_D, new DateTime(2020, 1, 1));
            venb.Set((int)AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);
            var aangifte = new Venb.Taxes.Aanslag.AangifteVenb(venb, nr => null);

            var aanslag = new Venb.Taxes.Aanslag.Aanslagbiljet(new Venb.Taxes.Aanslag.AanslagbiljetConfig(aangifte.StartdatumBoekjaar), aangifte);

            // 50000 tax; the increase for a full year is 6.75% of it: 3375, so 53375 in all.
            Assert.Equal(3375, aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, 2);
            Assert.Equal(53375, aanslag.BelastingTeBetalen, 2);
        }

        [Fact]
        public void TheBniVenReturnPrintoutListsOnlyTheFilledInAmounts()
        {
            var bniVen = Aangifte<AangifteBniVenTaxonomie>(new AangifteBniVenRubriekenProvider(new RubriekCreater()).GetRubrieken(), new DateTime(2020, 1, 1));
            bniVen.Set((int)AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);
            var document = new PrintDocument();

            new AangifteBniVenPrintout(new AangifteManager(bniVen), null).AddTo(document);

            // The title section, then one table with the single amount that is not 0.
            Assert.Equal(2, document.Sections.Count);
            var tabel = Assert.IsType<Table>(Assert.Single(document.Sections[1].Elements));
            var rij = Assert.Single(tabel.Rows);
            Assert.Equal(Aangifte2752A1Txt_g.BasicTaxableAmountCommonRateCITRN, rij.Cells[0].GetData());
            Assert.Equal(((int)AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D).ToString(), rij.Cells[1].GetData());
        }

        // A BniVen return of 200000 at the common rate with 10000 of unrealised gains (exit levy at
        // 33.99%: 3399) and 1000 of refundable withholding taxes: the global section of the
        // surcharge sheet shows each reduction once, on its own code, and its lines add up to the
        // base of the surcharge.
        [Fact]
        public void TheBniVenSurchargeSheetShowsEachReductionOnceAndItsLinesAddUpToTheBase()
        {
            var aangifte = new BniVenFactory().CreateAangifteBniVen(Velrorel.Core.Domain.Berekeningsprotocol.HervormingVenbVanaf2019);
            aangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.StartDate_D, new DateTime(2020, 1, 1));
            aangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D, 200000d);
            aangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.UnrealizedCapitalGainsAfterProportionalAdjustmentsDeductionsRemainingFiscalResult_D, 10000d);
            aangifte.Rubrieken.Set((int)AangifteBniVenTaxonomie.RepayableAdvanceLevies_D, 1000d);
            var builder = new BniVen.Taxes.AanslagBiljetVermeerderingBuilderBniVen(new AanslagBiljetEntryFactory(),
                new AanslagBiljetEntryBasisTariefFactory(), new AanslagBiljetEntryBasisTariefMetIntervalFactory(),
                new AanslagBiljetEntryMetPredicateAndAbsFactory(), new AanslagBiljetEntryDescriptionFactory(),
                new AanslagBiljetEntryBasisZonderTariefFactory(), new AanslagBiljetEntryBelastingFactory());

            var regels = builder.Build(aangifte, nr => null, Velrorel.Core.Domain.Berekeningsprotocol.HervormingVenbVanaf2019)
                .Chapters[0].Secties[0].Entries;

            var lijnen = regels.OfType<IAanslagBiljetEntryBasisZonderTarief>().ToList();
            var totaal = Assert.IsAssignableFrom<IAanslagBiljetEntryBasisTarief>(regels.Last());
            Assert.Equal(-3399, Assert.Single(lijnen, l => l.RubriekId == "1864").Basis, 2);
            Assert.Equal(-1000, Assert.Single(lijnen, l => l.RubriekId == "1840").Basis, 2);
            Assert.Equal(totaal.Basis, lijnen.Sum(l => l.Basis), 2);
        }
    }
}
