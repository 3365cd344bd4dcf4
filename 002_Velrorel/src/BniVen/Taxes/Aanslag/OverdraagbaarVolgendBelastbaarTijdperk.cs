/*
 * Gathers the amounts carried forward to the next taxable period. Each one combines a declaration
 * field with, where it applies, the unused part reported by the declaration's KorfAftrekbeperking.
 * Investeringsaftrek comes from two rubrics of the 275U annex instead.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class OverdraagbaarVolgendBelastbaarTijdperk
    {
        public double Dbi { get; private set; }

        public double InnovatieInkomsten { get; private set; }

        public double Verlies { get; private set; }

        public double AftrekRisicokapitaal { get; private set; }

        public double Investeringsaftrek { get; private set; }

        public OverdraagbaarVolgendBelastbaarTijdperk(IAangifteBniVen aangifte)
        {
            //vrijgestelde inkomsten
            var nietBenutGedeelteInToekomstOverTeDragen = aangifte.KorfAftrekbeperking.Dbi.NietBenutGedeelte;
            // Declared carry-over of exempt income plus the part the KorfAftrekbeperking left
            // unused this period.
            Dbi = aangifte.GetMonetary(AangifteBniVenTaxonomie.CarryOverNextTaxPeriodPEExemptIncomeMovableAssets_D) + nietBenutGedeelteInToekomstOverTeDragen;

            //innovatie-inkomsten
            var innovationIncomeNotGrantedInToekomstOverTeDragen = aangifte.KorfAftrekbeperking.InnovatieInkomsten.NietBenutGedeelte;
            InnovatieInkomsten = aangifte.GetMonetary(AangifteBniVenTaxonomie.TransferDeductionInnovationIncomeNotGrantedTaxPeriod) + innovationIncomeNotGrantedInToekomstOverTeDragen;
            
            //Verlies
            Verlies = aangifte.GetMonetary(AangifteBniVenTaxonomie.CarryOverTaxLosses_D);

            //aftrek_risicokapitaal
            var tmpOpTeViolgenEvenwaardigheidBedrag1 = aangifte.KorfAftrekbeperking.OvergedragenRisicokapitaalOnbeperkt.NietBenutGedeelte
                + aangifte.KorfAftrekbeperking.OvergedragenRisicokapitaal7Jaar.NietBenutGedeelte;
            // Adds the unused parts of both carried-forward risk-capital pools, the unlimited one
            // and the seven-year one, to the declared carry-over.
            AftrekRisicokapitaal = aangifte.GetMonetary(AangifteBniVenTaxonomie.CarryOverExemptionsAllowanceCorporateEquityAccumulatedUpToAndIncludingAssessmentYear2012_D) + tmpOpTeViolgenEvenwaardigheidBedrag1;

            //investeringsaftrek
            var rubriek889 = aangifte.GetBijlage(BiztaxAangifteNummers.Aangifte275U)?.Rubrieken.Get(889) ?? 0;
            var rubriek1899 = aangifte.GetBijlage(BiztaxAangifteNummers.Aangifte275U)?.Rubrieken.Get(1899) ?? 0;
            Investeringsaftrek = rubriek889 + rubriek1899;
        }
    }
}
