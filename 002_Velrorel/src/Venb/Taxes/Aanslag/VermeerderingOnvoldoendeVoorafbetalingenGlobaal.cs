/*
 * Computes the basis and rate for the global surcharge on insufficient prepayments. It starts from
 * BelastbaarGewoonStelsel.Totaal, so that object must be built first. It then subtracts the parts
 * of that total this basis leaves out, an exit levy computed here at config.ExitheffingVaTarief,
 * and the levies and credits read from the declaration. The clamped, rounded remainder is wrapped
 * in Totaal, at rate 0 when isKmo is true and otherwise at a rate chosen by the number of
 * quarters.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.Venb.Taxes.Configs;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class VermeerderingOnvoldoendeVoorafbetalingenGlobaal
    {
        public IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig Config { get; }

        public double Belasting { get; }
        public Belastbaar ExitheffingVoorVA { get; }
        public double VerwezenlijkteMeerwaardeOpAandelen3399 { get; }
        public double VerwezenlijkteMeerwaardeOpAandelen2958 { get; }
        public double Investeringsreserve3399 { get; }
        public double Investeringsreserve2958 { get; }
        public double OverschattingVrijgesteldeWinst { get; }
        public double NietTerugbetaalbareVoorheffingen { get; }
        public double BuitenlandsBelastingkrediet { get; }
        public double TerugbetaalbareVoorheffingen { get; }
        public double TerugbetaalbaarBelastingkrediet { get; }

        public Belastbaar Totaal { get; }

        public VermeerderingOnvoldoendeVoorafbetalingenGlobaal(IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig config, IAangifteVenb aangifte, BelastbaarGewoonStelsel belastbaarGewoonStesel, bool isKmo)
        {
            Config = config;

            Belasting = belastbaarGewoonStesel.Totaal;
            ExitheffingVoorVA = new Belastbaar(aangifte.GetMonetary(AangifteVenbTaxonomie.UnrealizedCapitalGainsAfterProportionalAdjustmentsDeductionsRemainingFiscalResult_D), config.ExitheffingVaTarief);
            VerwezenlijkteMeerwaardeOpAandelen3399 = belastbaarGewoonStesel.VerwezenlijkteMeerwaardeOpAandelen3399.Netto;
            VerwezenlijkteMeerwaardeOpAandelen2958 = belastbaarGewoonStesel.VerwezenlijkteMeerwaardeOpAandelen2958.Netto;
            Investeringsreserve3399 = belastbaarGewoonStesel.Investeringsreserve3399.Netto;
            Investeringsreserve2958 = belastbaarGewoonStesel.Investeringsreserve2958.Netto;
            // The overestimation amount is removed together with its crisis contribution.
            OverschattingVrijgesteldeWinst = belastbaarGewoonStesel.OverschattingVrijgesteldeWinst.Netto + belastbaarGewoonStesel.CrisisbijdrageOpOverschattingVrijgesteldeWinst.Netto;
            // Non-repayable levies are read uncapped here, unlike in TerugbetaalbaarGewoonStelsel.
            NietTerugbetaalbareVoorheffingen = aangifte.GetMonetary(AangifteVenbTaxonomie.NonRepayableAdvanceLevies_D);
            BuitenlandsBelastingkrediet = aangifte.GetMonetary(AangifteVenbTaxonomie.ForeignTaxCreditSpecificTaxTreaties_D);
            TerugbetaalbareVoorheffingen = aangifte.GetMonetary(AangifteVenbTaxonomie.RepayableAdvanceLevies_D);
            TerugbetaalbaarBelastingkrediet = aangifte.GetMonetary(AangifteVenbTaxonomie.TaxCreditResearchDevelopmentClearablePreviousTaxPeriodsRepayableCurrentAssessmentYear_D);

            // Clamped before rounding; for example, tax of 10000 minus deductions of 4000 gives a
            // basis of 6000 before rounding.
            var verschilBeperkt = (Belasting
                                   - VerwezenlijkteMeerwaardeOpAandelen3399
                                   - VerwezenlijkteMeerwaardeOpAandelen2958
                                   - Investeringsreserve3399
                                   - Investeringsreserve2958
                                   - OverschattingVrijgesteldeWinst
                                   - ExitheffingVoorVA.Netto
                                   - NietTerugbetaalbareVoorheffingen
                                   - BuitenlandsBelastingkrediet
                                   - TerugbetaalbareVoorheffingen
                                   - TerugbetaalbaarBelastingkrediet)
                .ClampPositive().Afgerond();

            // When isKmo is true, the Belastbaar has rate 0 but still carries the basis, so Totaal
            // is set in both cases.
            Totaal = isKmo == true ? new Belastbaar(verschilBeperkt, 0) : new Belastbaar(verschilBeperkt, GetVaTarief(aangifte.AantalKwartalen));
        }

        /// <summary>
        /// One, two and three quarters use their own average rate; any other count, including 0 and
        /// 4, falls back to TariefVaGemiddeld.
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
    }
}
