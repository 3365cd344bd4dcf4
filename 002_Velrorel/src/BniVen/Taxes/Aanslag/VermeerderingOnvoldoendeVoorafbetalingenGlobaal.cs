/*
 * Builds the base and rate for the global prepayment surcharge. It starts from
 * BelastbaarGewoonStelsel.Totaal and takes out the separately taxed items already counted there,
 * an exit levy computed here, and the declared levies and credit. The remainder goes through
 * ClampPositive and Afgerond, and it is paired with a rate chosen by the number of quarters, or
 * with rate 0 when isKmo is true. The BelastbaarGewoonStelsel must be fully built before this
 * constructor runs.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class VermeerderingOnvoldoendeVoorafbetalingenGlobaal
    {
        #region Properties

        public IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig Config { get; private set; }

        public double Belasting { get; private set; }
        public Belastbaar ExitheffingVoorVA { get; private set; }
        public double VerwezenlijkteMeerwaardeOpAandelen3399 { get; private set; }
        public double VerwezenlijkteMeerwaardeOpAandelen2958 { get; private set; }
        public double Investeringsreserve3399 { get; private set; }
        public double Investeringsreserve2958 { get; private set; }
        public double OverschattingVrijgesteldeWinst { get; private set; }
        public double NietTerugbetaalbareVoorheffingen { get; private set; }
        public double TerugbetaalbareVoorheffingen { get; private set; }
        public double TerugbetaalbaarBelastingkrediet { get; private set; }
        
        public Belastbaar Totaal { get; private set; }

        #endregion

        #region Constructors

        public VermeerderingOnvoldoendeVoorafbetalingenGlobaal(IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig config, Velrorel.BniVen.Taxes.IAangifteBniVen aangifte, 
            BelastbaarGewoonStelsel belastbaarGewoonStesel,
            bool isKmo)
        {
            Config = config;

            // Belasting is the already rounded ordinary-regime total; the items below are
            // subtracted from it.
            Belasting = belastbaarGewoonStesel.Totaal;
            VerwezenlijkteMeerwaardeOpAandelen3399 = belastbaarGewoonStesel.VerwezenlijkteMeerwaardeOpAandelen3399.Netto;
            VerwezenlijkteMeerwaardeOpAandelen2958 = belastbaarGewoonStesel.VerwezenlijkteMeerwaardeOpAandelen2958.Netto;
            Investeringsreserve3399 = belastbaarGewoonStesel.Investeringsreserve3399.Netto;
            Investeringsreserve2958 = belastbaarGewoonStesel.Investeringsreserve2958.Netto;
            // Both the overestimation item and its crisis contribution are subtracted, since both
            // are included in the Totaal read above.
            OverschattingVrijgesteldeWinst = belastbaarGewoonStesel.OverschattingVrijgesteldeWinst.Netto + belastbaarGewoonStesel.CrisisbijdrageOpOverschattingVrijgesteldeWinst.Netto;
            // Exit levy for this surcharge is its own Belastbaar, built from a declaration amount
            // at Config.ExitheffingVaTarief rather than taken from BelastbaarGewoonStelsel.
            ExitheffingVoorVA = new Belastbaar(
                aangifte.GetMonetary(AangifteBniVenTaxonomie.UnrealizedCapitalGainsAfterProportionalAdjustmentsDeductionsRemainingFiscalResult_D),
                config.ExitheffingVaTarief);
            // Levies and credit are read here in full; the cap that TerugbetaalbaarGewoonStelsel
            // applies to non-repayable levies is not used.
            NietTerugbetaalbareVoorheffingen = aangifte.GetMonetary(AangifteBniVenTaxonomie.NonRepayableAdvanceLevies_D);
            TerugbetaalbareVoorheffingen = aangifte.GetMonetary(AangifteBniVenTaxonomie.RepayableAdvanceLevies_D);
            TerugbetaalbaarBelastingkrediet = aangifte.GetMonetary(AangifteBniVenTaxonomie.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D);

            // Example: a total of 10000 minus 2000 in items and 9000 in levies gives -1000, which
            // goes through ClampPositive before rounding.
            var res = (Belasting
                      - VerwezenlijkteMeerwaardeOpAandelen3399
                      - VerwezenlijkteMeerwaardeOpAandelen2958
                      - Investeringsreserve3399
                      - Investeringsreserve2958
                      - OverschattingVrijgesteldeWinst
                      - ExitheffingVoorVA.Netto
                      - NietTerugbetaalbareVoorheffingen
                      - TerugbetaalbareVoorheffingen
                      - TerugbetaalbaarBelastingkrediet)
                .ClampPositive()
                .Afgerond();

            // When isKmo is true, the base is kept but paired with rate 0, which sets the
            // surcharge to zero.
            Totaal = isKmo ? new Belastbaar(res, 0) : new Belastbaar(res, GetVaTarief(aangifte.AantalKwartalen));
        }

        /// <summary>
        /// Maps 1, 2 and 3 quarters to their own rates; any other value, including 0 and 4, falls
        /// back to TariefVaGemiddeld.
        /// </summary>
        private double GetVaTarief(int aantalKwartalen)
        {
            switch (aantalKwartalen)
            {
                case 1:
                    return Config.TariefVaGemiddeld1Kwartaal;
                case 2:
                    return Config.TariefVaGemiddeld2Kwartalen;
                case 3:
                    return Config.TariefVaGemiddeld3Kwartalen;
                default:
                    return Config.TariefVaGemiddeld;
            }
        }
        #endregion
    }
}
