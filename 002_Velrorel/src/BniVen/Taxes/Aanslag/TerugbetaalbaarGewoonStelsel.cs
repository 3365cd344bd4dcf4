/*
 * Totals the amounts set off against the ordinary-regime tax: advance levies, the repayable tax
 * credit and prepayments. The tax passed in caps only the non-repayable levies, and the sum goes
 * through Afgerond.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Biztax.Aanslag;
using System;
using System.Linq;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class TerugbetaalbaarGewoonStelsel
    {
        public double NietTerugbetaalbareVoorheffingen { get; private set; }
        public double TerugbetaalbareVoorheffingen { get; private set; }
        public double TerugbetaalbaarBelastingskredietHuidigTijdperk { get; private set; }
        public double Voorafbetalingen { get; private set; }

        public double Totaal { get; private set; }

        public TerugbetaalbaarGewoonStelsel(Velrorel.BniVen.Taxes.IAangifteBniVen aangifte, double belastbaarGewoonStelsel)
        {
            // Non-repayable levies can offset no more than the tax due: levies of 5000 against a
            // tax of 3000 count as 3000.
            NietTerugbetaalbareVoorheffingen = Math.Min(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.NonRepayableAdvanceLevies_D),
                belastbaarGewoonStelsel);

            // Repayable levies, the credit and prepayments are taken in full, with no cap against
            // the tax.
            TerugbetaalbareVoorheffingen = aangifte.GetMonetary(AangifteBniVenTaxonomie.RepayableAdvanceLevies_D);
            TerugbetaalbaarBelastingskredietHuidigTijdperk = aangifte.GetMonetary(AangifteBniVenTaxonomie.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D);
            Voorafbetalingen = aangifte.GetMonetary(AangifteBniVenTaxonomie.Prepayments_D);

            //eindtotaal
            Totaal = (NietTerugbetaalbareVoorheffingen
                      + TerugbetaalbareVoorheffingen
                      + TerugbetaalbaarBelastingskredietHuidigTijdperk
                      + Voorafbetalingen)
                .Afgerond();
        }
    }
}
