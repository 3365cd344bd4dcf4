/*
 * Collects the amounts carried over to the next taxable period. The Dbi, innovation income and
 * risk capital figures each add the NietBenutGedeelte of both KorfAftrekbeperking objects,
 * Belgisch and NietBijVerdrag, to a declared carry-over. The loss is copied as declared, and the
 * investment deduction comes from two sections of attachment 275U.
 */
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class OverdraagbaarVolgendBelastbaarTijdperk
    {
        public double Dbi { get; }
        public double InnovatieInkomsten { get; }
        public double Verlies { get; }
        public double AftrekRisicokapitaal { get; }
        public double Investeringsaftrek { get; }

        public OverdraagbaarVolgendBelastbaarTijdperk(IAangifteVenb2019 aangifte)
        {
            var dbiMeerdereBelastbareTijdperken = aangifte.KorfAftrekbeperkingBelgisch.Dbi.NietBenutGedeelte + aangifte.KorfAftrekbeperkingNietBijVerdrag.Dbi.NietBenutGedeelte;
            Dbi = aangifte.GetMonetary(AangifteVenbTaxonomie.CarryOverNextTaxPeriodPEExemptIncomeMovableAssets_D) + dbiMeerdereBelastbareTijdperken;

            var dbiInnovatieInkomstenMeerdereBelastbareTijdperken = aangifte.KorfAftrekbeperkingBelgisch.InnovatieInkomsten.NietBenutGedeelte + aangifte.KorfAftrekbeperkingNietBijVerdrag.InnovatieInkomsten.NietBenutGedeelte;
            InnovatieInkomsten = aangifte.GetMonetary(AangifteVenbTaxonomie.TransferDeductionInnovationIncomeNotGrantedTaxPeriod) + dbiInnovatieInkomstenMeerdereBelastbareTijdperken;

            Verlies = aangifte.GetMonetary(AangifteVenbTaxonomie.CarryOverTaxLosses_D);

            // Both the unlimited and the seven-year carried-over risk capital count, each taken
            // from both baskets.
            var risicovermindering = 
                  aangifte.KorfAftrekbeperkingBelgisch.OvergedragenRisicokapitaalOnbeperkt.NietBenutGedeelte
                + aangifte.KorfAftrekbeperkingNietBijVerdrag.OvergedragenRisicokapitaalOnbeperkt.NietBenutGedeelte
                + aangifte.KorfAftrekbeperkingBelgisch.OvergedragenRisicokapitaal7Jaar.NietBenutGedeelte
                + aangifte.KorfAftrekbeperkingNietBijVerdrag.OvergedragenRisicokapitaal7Jaar.NietBenutGedeelte;
            AftrekRisicokapitaal = aangifte.GetMonetary(AangifteVenbTaxonomie.CarryOverExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012) + risicovermindering;
            
		    // A missing 275U attachment makes both sections count as 0 instead of throwing.
		    var aangifte275U = aangifte.GetBijlage(BiztaxAangifteNummers.Aangifte275U);
			var benutInvestonderneming = aangifte275U?.Rubrieken.Get(889) ?? 0;
			var benutGeborgenReserve = aangifte275U?.Rubrieken.Get(1899) ?? 0;
			Investeringsaftrek = benutInvestonderneming + benutGeborgenReserve;
        }
    }
}
