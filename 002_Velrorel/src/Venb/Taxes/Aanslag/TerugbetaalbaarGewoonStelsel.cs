/*
 * Sums the credits and payments set against the ordinary-regime tax into a rounded Totaal, given
 * the declaration and that tax amount.
 */
using System;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class TerugbetaalbaarGewoonStelsel
    {
        public double NietTerugbetaalbareVoorheffingen { get; }
        public double BuitenlandsBelastingkredietTerVermijdingDubbeleBelasting { get; }
        public double TerugbetaalbareVoorheffingen { get; }
        public double TerugbetaalbaarBelastingskredietHuidigTijdperk { get; }
        public double Voorafbetalingen { get; }

        public double Totaal { get; }

        /// <summary>
        /// belastbaarGewoonStelsel serves only as the cap for the non-repayable levies.
        /// </summary>
        public TerugbetaalbaarGewoonStelsel(IAangifteVenb aangifte, double belastbaarGewoonStelsel)
        {
            // Non-repayable levies count only up to the tax itself: declared levies of 5000
            // against a tax of 3000 give 3000, while the other items below are taken uncapped.
            NietTerugbetaalbareVoorheffingen = Math.Min(aangifte.GetMonetary(AangifteVenbTaxonomie.NonRepayableAdvanceLevies_D), belastbaarGewoonStelsel);
            BuitenlandsBelastingkredietTerVermijdingDubbeleBelasting = aangifte.GetMonetary(AangifteVenbTaxonomie.ForeignTaxCreditSpecificTaxTreaties_D);
            TerugbetaalbareVoorheffingen = aangifte.GetMonetary(AangifteVenbTaxonomie.RepayableAdvanceLevies_D);
            TerugbetaalbaarBelastingskredietHuidigTijdperk = aangifte.GetMonetary(AangifteVenbTaxonomie.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D);
            Voorafbetalingen = aangifte.GetMonetary(AangifteVenbTaxonomie.Prepayments_D);

            // Rounded once after summing the five items.
            Totaal = (NietTerugbetaalbareVoorheffingen
                    + BuitenlandsBelastingkredietTerVermijdingDubbeleBelasting
                    + TerugbetaalbareVoorheffingen
                    + TerugbetaalbaarBelastingskredietHuidigTijdperk
                    + Voorafbetalingen
                ).Afgerond();
        }
    }

}
