/*
 * Reads the taxable profit from a BniVen return, derives a basket limit from it, and then applies
 * a fixed sequence of deductions. Each Aftrek step consumes the profit and basket left over by the
 * step before it. The constructor does all the work once, and every property is get-only, so an
 * instance is a snapshot of the return at construction time.
 */
namespace Velrorel.BniVen.Entities.Aangifte
{
    using System;
    using Biztax.Aanslag;
    using Biztax.Aangiftes.Entities;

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

        public KorfAftrekbeperking(Taxes.IAangifteBniVen aangifte)
        {
            BelastbareWinstNaOvergedragenInvesteringsaftrek = aangifte.GetMonetary(AangifteBniVenTaxonomie.BasketCalculationBasisCITRN_D);

            // Up to 1,000,000 of profit fits fully; above that, only 70% of the excess is added.
            // For example, a profit of 3,000,000 gives 1,000,000 plus 1,400,000, which is
            // 2,400,000, and SaldoKorf takes that lower value; a profit of 800,000 clamps the
            // excess to 0, so SaldoKorf is 800,000.
            MaxSaldoKorf = 1000000 + ((BelastbareWinstNaOvergedragenInvesteringsaftrek - 1000000).ClampPositive() * 0.7).Afgerond();
            SaldoKorf = Math.Min(BelastbareWinstNaOvergedragenInvesteringsaftrek, MaxSaldoKorf);

            var aftrekRisicokapitaal = aangifte.GetMonetary(AangifteBniVenTaxonomie.AllowanceCorporateEquityCITRN_D);
            RisicokapitaalHuidigJaar = Aftrek.MetKorfBeperking(BelastbareWinstNaOvergedragenInvesteringsaftrek, SaldoKorf, aftrekRisicokapitaal);

            var dbi = aangifte.GetMonetary(AangifteBniVenTaxonomie.DeductionCarriedOverParticipationExemptionCITRN_D);
            // From here each deduction starts from the previous step's ResterendeWinst and
            // ResterendSaldoKorf, so reordering these assignments changes how much every later
            // deduction can use.
            Dbi = Aftrek.MetKorfBeperking(RisicokapitaalHuidigJaar.ResterendeWinst, RisicokapitaalHuidigJaar.ResterendSaldoKorf, dbi);

            var innovatieInkomsten = aangifte.GetMonetary(AangifteBniVenTaxonomie.DeductionAccumulatedInnovationIncomeCITRN_D);
            InnovatieInkomsten = Aftrek.MetKorfBeperking(Dbi.ResterendeWinst, Dbi.ResterendSaldoKorf, innovatieInkomsten);
            

            var vorigeVerliezen = aangifte.GetMonetary(AangifteBniVenTaxonomie.CompensatedTaxLossesCITRN_D);
            var eerste4JaarKmo = aangifte.GetBool(AangifteBniVenTaxonomie.FirstFourTaxPeriodsSmallForeignCompanyCorporationCodeCITRN_D);
	        // When the first-four-periods flag is set, losses go through ZonderKorfBeperking
	        // instead of MetKorfBeperking; the same inputs are passed either way.
	        VorigeVerliezen = eerste4JaarKmo
                ? Aftrek.ZonderKorfBeperking(InnovatieInkomsten.ResterendeWinst, InnovatieInkomsten.ResterendSaldoKorf, vorigeVerliezen)
                : Aftrek.MetKorfBeperking(InnovatieInkomsten.ResterendeWinst, InnovatieInkomsten.ResterendSaldoKorf, vorigeVerliezen);

            // Second cap: 1,000,000 plus 60% of the remaining profit plus the claimed current-year
            // allowance input (not the deducted part) minus 1,000,000, rounded and then clamped at
            // zero. The lower of this and the remaining basket becomes the budget for the
            // carried-over allowances.
            var maxVorigeVerliezen1000000 = 1000000
                + ((VorigeVerliezen.ResterendeWinst + aftrekRisicokapitaal - 1000000) * 0.6).Afgerond().ClampPositive();
            var limietVorigeVerliezen = Math.Min(maxVorigeVerliezen1000000, VorigeVerliezen.ResterendSaldoKorf);
            var overgedragenRisicokapitaalOnbeperkt = aangifte.GetMonetary(AangifteBniVenTaxonomie.DeductionUnlimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D);
            OvergedragenRisicokapitaalOnbeperkt = Aftrek.MetKorfBeperking(VorigeVerliezen.ResterendeWinst, limietVorigeVerliezen, overgedragenRisicokapitaalOnbeperkt);

            var overgedragenRisicokapitaal7Jaar = aangifte.GetMonetary(AangifteBniVenTaxonomie.DeductionLimitedCarriedOverExemptionsAllowanceCorporateEquityCITRN_D);
            // Uses the basket left after the unlimited carry-over, so both carry-overs share the
            // lower limit computed above.
            OvergedragenRisicokapitaal7Jaar = Aftrek.MetKorfBeperking(OvergedragenRisicokapitaalOnbeperkt.ResterendeWinst, OvergedragenRisicokapitaalOnbeperkt.ResterendSaldoKorf, overgedragenRisicokapitaal7Jaar);

            ResterendeWinst = OvergedragenRisicokapitaal7Jaar.ResterendeWinst;
        }
    }
}
