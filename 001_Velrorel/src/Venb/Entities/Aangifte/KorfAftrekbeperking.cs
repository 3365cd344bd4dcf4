/*
 * Computes a chain of deductions against a taxable base that is capped by a basket limit. It does
 * this once for the Belgian base and once for the no-treaty base. All work happens in each
 * constructor, which reads amounts from the return and exposes every intermediate step as a
 * read-only property. Each step is given the remaining profit and remaining basket balance left by
 * the step before it. Reordering the steps therefore changes every later result.
 */
using System;
using Velrorel.Biztax.Aanslag;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Venb.Taxes;

namespace Velrorel.Venb.Entities.Aangifte
{
    /// <summary>
    /// Covers the Belgian-profit variant. It differs from the no-treaty class only in the taxonomy
    /// keys it reads, and both share the same first-four-periods flag.
    /// </summary>
    public class KorfAftrekbeperking_Belgisch
    {
        public double BelastbareWinstNaOvergedragenInvesteringsaftrek { get; }
        public double MaxSaldoKorf { get; }
        public double SaldoKorf { get; }
        public Aftrek RisicokapitaalHuidigJaar { get; }
        public Aftrek Dbi { get; }
        public Aftrek InnovatieInkomsten { get; }
        public Aftrek VorigeVerliezen { get; }
        public Aftrek OvergedragenRisicokapitaalOnbeperkt { get; }
        public Aftrek OvergedragenRisicokapitaal7Jaar { get; }
        public double ResterendeWinst { get; }
        
        public KorfAftrekbeperking_Belgisch(IAangifteVenb aangifte)
        {
            BelastbareWinstNaOvergedragenInvesteringsaftrek = aangifte.GetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_Belgium_D);
            // The basket is 1,000,000 plus 70% of the base above that, rounded. For example, a
            // base of 3,000,000 gives an excess of 2,000,000, then 1,400,000, so MaxSaldoKorf is
            // 2,400,000.
            MaxSaldoKorf = 1000000 + ((BelastbareWinstNaOvergedragenInvesteringsaftrek - 1000000).ClampPositive() * 0.7).Afgerond();
            // The usable basket cannot exceed the base itself. In the example above, SaldoKorf is
            // min(3,000,000, 2,400,000) = 2,400,000.
            SaldoKorf = Math.Min(BelastbareWinstNaOvergedragenInvesteringsaftrek, MaxSaldoKorf);

            
            var aftrekbaarRisico = aangifte.GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_Belgium_D);
            // This first link starts from the full base and basket. Each later link is fed this
            // result's ResterendeWinst and ResterendSaldoKorf.
            RisicokapitaalHuidigJaar = Aftrek.MetKorfBeperking(BelastbareWinstNaOvergedragenInvesteringsaftrek, SaldoKorf, aftrekbaarRisico);

            var gebruikteDbi = aangifte.GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_Belgium_D);
            // The carried-over participation deduction comes after the current-year risk capital,
            // so it only sees what that step left.
            Dbi = Aftrek.MetKorfBeperking(RisicokapitaalHuidigJaar.ResterendeWinst, RisicokapitaalHuidigJaar.ResterendSaldoKorf, gebruikteDbi);

            var gebruikteInnovatieInkomsten = aangifte.GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_Belgium_D);
            InnovatieInkomsten = Aftrek.MetKorfBeperking(Dbi.ResterendeWinst, Dbi.ResterendSaldoKorf, gebruikteInnovatieInkomsten);

            var gebruikteVorigeVerliezen = aangifte.GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_Belgium_D);
            var eerste4 = aangifte.GetBool(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D);

            // When the first-four-periods flag is set, loss compensation is built with
            // ZonderKorfBeperking instead of MetKorfBeperking. The same remaining profit and
            // basket are passed either way.
            VorigeVerliezen = eerste4
                ? Aftrek.ZonderKorfBeperking(InnovatieInkomsten.ResterendeWinst, InnovatieInkomsten.ResterendSaldoKorf, gebruikteVorigeVerliezen)
                : Aftrek.MetKorfBeperking(InnovatieInkomsten.ResterendeWinst, InnovatieInkomsten.ResterendSaldoKorf, gebruikteVorigeVerliezen);

            // The current-year risk capital amount read earlier is added back to the profit left
            // after losses. Unlike the basket formula, this one multiplies by 0.6 and rounds
            // before clamping, not after.
            var limiet = 1000000 + ((VorigeVerliezen.ResterendeWinst + aftrekbaarRisico - 1000000) * 0.6).Afgerond().ClampPositive();
            // The carried-over risk capital steps get the smaller of this limit and the basket
            // left after losses.
            var maxOvergedragen = Math.Min(limiet, VorigeVerliezen.ResterendSaldoKorf);

            var gebruikteOnbeperkt = aangifte.GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
            // The unlimited carry-over is charged against maxOvergedragen rather than the loss
            // step's own basket. The 7-year carry-over then takes what this step leaves.
            OvergedragenRisicokapitaalOnbeperkt = Aftrek.MetKorfBeperking(VorigeVerliezen.ResterendeWinst, maxOvergedragen, gebruikteOnbeperkt);

            var gebruikt7jaar = aangifte.GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_Belgium_D);
            OvergedragenRisicokapitaal7Jaar = Aftrek.MetKorfBeperking(OvergedragenRisicokapitaalOnbeperkt.ResterendeWinst, OvergedragenRisicokapitaalOnbeperkt.ResterendSaldoKorf, gebruikt7jaar);

            // The final remaining profit is whatever the last 7-year carry-over step leaves.
            ResterendeWinst = OvergedragenRisicokapitaal7Jaar.ResterendeWinst;
        }


    }

    /// <summary>
    /// Covers the no-treaty variant, with the same chain, formulas and order as the Belgian class
    /// but reading _NoTaxTreaty_D keys.
    /// </summary>
    public class KorfAftrekbeperking_ZonderVerdrag
    {
        public double BelastbareWinstNaOvergedragenInvesteringsaftrek { get; }
        public double MaxSaldoKorf { get; }
        public double SaldoKorf { get; }
        public Aftrek RisicokapitaalHuidigJaar { get; }
        public Aftrek Dbi { get; }
        public Aftrek InnovatieInkomsten { get; }
        public Aftrek VorigeVerliezen { get; }
        public Aftrek OvergedragenRisicokapitaalOnbeperkt { get; }
        public Aftrek OvergedragenRisicokapitaal7Jaar { get; }
        public double ResterendeWinst { get; }

        public KorfAftrekbeperking_ZonderVerdrag(IAangifteVenb aangifte)
        {
            BelastbareWinstNaOvergedragenInvesteringsaftrek = aangifte.GetMonetary(AangifteVenbTaxonomie.BasketCalculationBasisCITRN_NoTaxTreaty_D);
            MaxSaldoKorf = 1000000 + ((BelastbareWinstNaOvergedragenInvesteringsaftrek - 1000000).ClampPositive() * 0.7).Afgerond();
            SaldoKorf = Math.Min(BelastbareWinstNaOvergedragenInvesteringsaftrek, MaxSaldoKorf);
            
            var aftrekbaarRisico = aangifte.GetMonetary(AangifteVenbTaxonomie.AllowanceCorporateEquityCITRN_NoTaxTreaty_D);
            RisicokapitaalHuidigJaar = Aftrek.MetKorfBeperking(BelastbareWinstNaOvergedragenInvesteringsaftrek, SaldoKorf, aftrekbaarRisico);

            var gebruikteDbi = aangifte.GetMonetary(AangifteVenbTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_NoTaxTreaty_D);
            Dbi = Aftrek.MetKorfBeperking(RisicokapitaalHuidigJaar.ResterendeWinst, RisicokapitaalHuidigJaar.ResterendSaldoKorf, gebruikteDbi);

            var gebruikteInnovatieInkomsten = aangifte.GetMonetary(AangifteVenbTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_NoTaxTreaty_D);
            InnovatieInkomsten = Aftrek.MetKorfBeperking(Dbi.ResterendeWinst, Dbi.ResterendSaldoKorf, gebruikteInnovatieInkomsten);

            var gebruikteVorigeVerliezen = aangifte.GetMonetary(AangifteVenbTaxonomie.CompensatedTaxLossesCITRN_NoTaxTreaty_D);
            // Reads the same first-four-periods key as the Belgian class, so both variants switch
            // loss treatment together.
            var eerste4 = aangifte.GetBool(AangifteVenbTaxonomie.FirstFourTaxPeriodsSmallCompanyCorporationCodeCITRN_D);

            VorigeVerliezen = eerste4
                ? Aftrek.ZonderKorfBeperking(InnovatieInkomsten.ResterendeWinst, InnovatieInkomsten.ResterendSaldoKorf, gebruikteVorigeVerliezen)
                : Aftrek.MetKorfBeperking(InnovatieInkomsten.ResterendeWinst, InnovatieInkomsten.ResterendSaldoKorf, gebruikteVorigeVerliezen);

            // This variant also adds back the current-year risk capital before applying the 0.6
            // factor.
            var limiet = 1000000 + ((VorigeVerliezen.ResterendeWinst + aftrekbaarRisico - 1000000) * 0.6).Afgerond().ClampPositive();
            var maxOvergedragen = Math.Min(limiet, VorigeVerliezen.ResterendSaldoKorf);

            var gebruikteOnbeperkt = aangifte.GetMonetary(AangifteVenbTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
            OvergedragenRisicokapitaalOnbeperkt = Aftrek.MetKorfBeperking(VorigeVerliezen.ResterendeWinst, maxOvergedragen, gebruikteOnbeperkt);

            var gebruikt7jaar = aangifte.GetMonetary(AangifteVenbTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_NoTaxTreaty_D);
            OvergedragenRisicokapitaal7Jaar = Aftrek.MetKorfBeperking(OvergedragenRisicokapitaalOnbeperkt.ResterendeWinst, OvergedragenRisicokapitaalOnbeperkt.ResterendSaldoKorf, gebruikt7jaar);

            ResterendeWinst = OvergedragenRisicokapitaal7Jaar.ResterendeWinst;
        }


    }
}
