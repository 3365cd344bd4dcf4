/*
 * Runs the BniVen deductions one after another against the amount read from
 * BasketCalculationBasisCITRN_D, in the order the constructor lists them. Each Aftrek step starts
 * from the ResterendeWinst and ResterendSaldoKorf left by the previous one, so an earlier
 * deduction can use up room a later one would otherwise get, and reordering the steps changes the
 * results. All work happens in the constructor; the object exposes each step and the final
 * ResterendeWinst as read-only properties.
 */
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Aanslag;
using Velrorel.BniVen.Taxes;
using System;

namespace Velrorel.BniVen.Entities.Aangifte
{
    public class KorfAftrekbeperking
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

        public KorfAftrekbeperking(IAangifteBniVen aangifte)
        {
            BelastbareWinstNaOvergedragenInvesteringsaftrek = aangifte.GetMonetary(AangifteBniVenTaxonomie.BasketCalculationBasisCITRN_D);

            // Example: with a basis of 3,000,000, the excess of 2,000,000 times 0.7 is 1,400,000
            // (if ClampPositive and Afgerond leave these values unchanged). MaxSaldoKorf is then
            // 2,400,000, and SaldoKorf, the smaller of basis and maximum, is 2,400,000.
            MaxSaldoKorf = 1000000.0 + ((BelastbareWinstNaOvergedragenInvesteringsaftrek - 1000000.0).ClampPositive() * 0.7).Afgerond();
            SaldoKorf = Math.Min(BelastbareWinstNaOvergedragenInvesteringsaftrek, MaxSaldoKorf);

            var risicokapitaalHuidigJaar = aangifte.GetMonetary(AangifteBniVenTaxonomie.AllowanceCorporateEquityCITRN_D);

            RisicokapitaalHuidigJaar = Aftrek.MetKorfBeperking(BelastbareWinstNaOvergedragenInvesteringsaftrek, SaldoKorf, risicokapitaalHuidigJaar);

            var dbi = aangifte.GetMonetary(AangifteBniVenTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_D);

            Dbi = Aftrek.MetKorfBeperking(RisicokapitaalHuidigJaar.ResterendeWinst, RisicokapitaalHuidigJaar.ResterendSaldoKorf, dbi);

            var innovatieInkomsten = aangifte.GetMonetary(AangifteBniVenTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_D);

            InnovatieInkomsten = Aftrek.MetKorfBeperking(Dbi.ResterendeWinst, Dbi.ResterendSaldoKorf, innovatieInkomsten);

            var vorigeVerliezen = aangifte.GetMonetary(AangifteBniVenTaxonomie.CompensatedTaxLossesCITRN_D);
            var isKmoEerste5Jaar = aangifte.GetBool(AangifteBniVenTaxonomie.FirstFourTaxPeriodsSmallForeignCompanyCorporationCodeCITRN_D);
            // When the GetBool flag is set, VorigeVerliezen goes through ZonderKorfBeperking
            // instead of MetKorfBeperking; otherwise it is limited like the steps before it.
            VorigeVerliezen = isKmoEerste5Jaar
                ? Aftrek.ZonderKorfBeperking(InnovatieInkomsten.ResterendeWinst, InnovatieInkomsten.ResterendSaldoKorf, vorigeVerliezen)
                : Aftrek.MetKorfBeperking(InnovatieInkomsten.ResterendeWinst, InnovatieInkomsten.ResterendSaldoKorf, vorigeVerliezen);

            // A second ceiling for the two carried-over risicokapitaal steps. It starts from the
            // profit left after VorigeVerliezen plus the raw current-year risicokapitaal input
            // (not the Aftrek result), uses 0.6 instead of 0.7, and applies Afgerond before
            // ClampPositive. The next line's Math.Min keeps it within what VorigeVerliezen left of
            // the korf.
            var maxSaldoKorfGeslotenVennootschap = 1000000.0 + (((VorigeVerliezen.ResterendeWinst + risicokapitaalHuidigJaar) - 1000000.0) * 0.6).Afgerond().ClampPositive();
            var saldoKorfGeslotenVennootschap = Math.Min(maxSaldoKorfGeslotenVennootschap, VorigeVerliezen.ResterendSaldoKorf);

            var risicokapitaalOudeHuidigBelastbaarTijdperk = aangifte.GetMonetary(AangifteBniVenTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D);

            OvergedragenRisicokapitaalOnbeperkt = Aftrek.MetKorfBeperking(VorigeVerliezen.ResterendeWinst, saldoKorfGeslotenVennootschap, risicokapitaalOudeHuidigBelastbaarTijdperk);

            var risicokapitaal = aangifte.GetMonetary(AangifteBniVenTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D);

            // Continues from the remainders of OvergedragenRisicokapitaalOnbeperkt, so the 7Jaar
            // amount only gets the room the unlimited amount did not use.
            OvergedragenRisicokapitaal7Jaar = Aftrek.MetKorfBeperking(OvergedragenRisicokapitaalOnbeperkt.ResterendeWinst, OvergedragenRisicokapitaalOnbeperkt.ResterendSaldoKorf, risicokapitaal);

            ResterendeWinst = OvergedragenRisicokapitaal7Jaar.ResterendeWinst;
        }
    }
}
