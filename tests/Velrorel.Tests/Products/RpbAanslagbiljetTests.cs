/*
 * Each test builds an Rpb assessment directly from a rubriek collection. One helper fills every
 * taxonomy code with 0 and adds the start date, the starting-SME flag and the number of quarters.
 * The other wraps the collection in AangifteRpb and builds the Aanslagbiljet with a config taken
 * from the return's fiscal-year start. The tests set a few amounts and check the resulting parts
 * of the tax.
 */
using System;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Rpb.Taxes.Aanslag;
using Xunit;

namespace Velrorel.Tests.Products
{
    public class RpbAanslagbiljetTests
    {
        /// <summary>
        /// A return with every taxonomy rubriek at 0, plus the start date, the starting-SME flag
        /// (497) and the number of quarters (436) the assessment reads.
        /// </summary>
        static RubriekCollection Rubrieken(bool startendeKmo, int boekjaar = 2020)
        {
            var rubrieken = new RubriekCollection();
            // Every taxonomy code gets a value, so each rubriek that the assessment reads exists,
            // and any amount a test does not set counts as 0.
            foreach (AangifteRpbTaxonomie concept in Enum.GetValues(typeof(AangifteRpbTaxonomie)))
            {
                // The start date is skipped here because it takes a date instead of a number; it
                // is added once, below.
                if (concept != AangifteRpbTaxonomie.StartDate_D)
                    rubrieken.Add((int)concept, 0d);
            }
            // The config in Bereken takes the year from this date, and that year decides, for
            // example, whether the crisis contribution applies.
            rubrieken.Add((int)AangifteRpbTaxonomie.StartDate_D, new DateTime(boekjaar, 1, 1));
            rubrieken.Add(497, startendeKmo);
            // Four quarters make a full year, which is the period the increase percentages assume.
            rubrieken.Add(436, 4);
            return rubrieken;
        }

        static Aanslagbiljet Bereken(RubriekCollection rubrieken)
        {
            var aangifte = new AangifteRpb(new Aangifte(rubrieken));
            // The config is built from the return's own start date, so the rates follow the
            // boekjaar set in the rubrieken.
            return new Aanslagbiljet(new AanslagbiljetConfig(aangifte.StartdatumBoekjaar), aangifte);
        }

        /// <summary>
        /// For 2019: 250 plus 2% of 250 (5) gives 255. For 2020 there is no crisis contribution, so
        /// the result stays 250.
        /// </summary>
        [Theory]
        [InlineData(2019, 255)]
        [InlineData(2020, 250)]
        public void DividendenIntercommunalesAreTaxedAt25PctWithCrisisbijdrageBefore2020(int boekjaar, double teBetalen)
        {
            // A starting SME pays no increase, which is why the increase is expected to be 0
            // below.
            var rubrieken = Rubrieken(startendeKmo: true, boekjaar: boekjaar);
            rubrieken.Set((int)AangifteRpbTaxonomie.TaxableDividendsIntermunicipalAssociationsGranted_D, 1000d);

            var aanslag = Bereken(rubrieken);

            // 25% of 1000 is 250; for years before 2020 the 2% crisis contribution on it adds 5.
            Assert.Equal(250, aanslag.BelastbaarGewoonStelsel.DividendenIntercommunales.Netto);
            Assert.Equal(teBetalen, aanslag.BelastbaarGewoonStelsel.Totaal);
            Assert.Equal(0, aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering);
            // With no other amounts and no increase, the tax to pay equals the ordinary total.
            Assert.Equal(teBetalen, aanslag.BelastingTeBetalen);
        }

        [Fact]
        public void WithoutPrepaymentsANonStartingEntityPaysTheIncreaseAndPrepaymentsLowerIt()
        {
            // A non-starting entity is charged the increase when it has no prepayments.
            var rubrieken = Rubrieken(startendeKmo: false);
            rubrieken.Set((int)AangifteRpbTaxonomie.TaxableDividendsIntermunicipalAssociationsGranted_D, 1000d);
            rubrieken.Set((int)AangifteRpbTaxonomie.TaxableImmovablePropertyIncome_D, 100d);

            var aanslag = Bereken(rubrieken);

            // Separate tax: 20% of 100 is 20. The increase is 6.75% of the 250 ordinary tax:
            // 16.875, rounded 16.88.
            Assert.Equal(20, aanslag.AfzonderlijkBelastbaar.Totaal, 2);
            Assert.Equal(16.88, aanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, 2);
            // The tax to pay adds the ordinary tax, the separate tax and the increase: 250 + 20 +
            // 16.88 = 286.88.
            Assert.Equal(250 + 20 + 16.88, aanslag.BelastingTeBetalen, 2);

            // A first-quarter prepayment of 200 earns 9% (18), more than the increase.
            rubrieken.Set((int)AangifteRpbTaxonomie.PrepaymentFirstQuarter_D, 200d);
            // The same collection is changed and recalculated. The 18 earned by the prepayment
            // exceeds the 16.88 increase, and the increase shows as 0 rather than a negative
            // amount.
            Assert.Equal(0, Bereken(rubrieken).VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering);
        }
    }
}
