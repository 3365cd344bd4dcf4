/*
 * Computes two separately assessed lines without a crisis contribution, each an amount from the
 * return paired with a configured rate, and adds their Netto values.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class AfzonderlijkBelastbaarZonderCrisisbijdrage
    {
        public Belastbaar TerugbetalingBelastingkredietOenO { get; }
        public Belastbaar LandbouwSubsidies { get; }
        public double Totaal { get; }

        public AfzonderlijkBelastbaarZonderCrisisbijdrage(IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig config, Velrorel.BniVen.Taxes.IAangifteBniVen aangifte)
        {
            TerugbetalingBelastingkredietOenO = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.RetributionTaxCreditResearchDevelopment_D), config.TariefTerugbetalingBelastingkredietOenO);
            LandbouwSubsidies = new Belastbaar(aangifte.GetMonetary(AangifteBniVenTaxonomie.CapitalSubsidiesInterestSubsidiesAgriculturalSupportRate0500CITRN_D), config.TariefLandbouwsubsidies);
            // Unlike the crisis-contribution section, this sum is not passed through Afgerond.
            Totaal = TerugbetalingBelastingkredietOenO.Netto + LandbouwSubsidies.Netto;
        }
    }
}
