/*
 * Computes the tax at the ordinary rate as one or two Tariefschaal brackets chosen from two
 * declaration flags, and exposes their summed Netto. A housing corporation gets one bracket at its
 * own rate. The reduced first-bracket case splits income into a capped reduced part and a
 * remainder at the ordinary rate. Any other case gets one bracket at the ordinary rate.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Aanslag;
using Velrorel.Venb.Taxes.Configs;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class BelastbaarGewoonTarief
    {
        public IBelastbaarGewoonTariefConfig Config { get; }

        public double BelastbaarInkomen { get; }
        public bool IsKmoVerminderdTariefEersteSchijfNieuw { get; }
        public bool IsHuivestingsVennootschap { get; }
        public IEnumerable<Tariefschaal> TariefSchalen { get; }

        /// <summary>
        /// Summed anew on each read from the stored brackets.
        /// </summary>
        public double Netto => TariefSchalen.Sum(s => s.Belastbaar.Netto);

        public BelastbaarGewoonTarief(IBelastbaarGewoonTariefConfig config, IAangifteVenb2019 aangifte)
        {
            Config = config;

            BelastbaarInkomen = aangifte.GetMonetary(AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D);
            IsKmoVerminderdTariefEersteSchijfNieuw = aangifte.GetBool(AangifteVenbTaxonomie.FirstBracketReducedRate2000_D);
            IsHuivestingsVennootschap = aangifte.GetBool(AangifteVenbTaxonomie.HousingCorporationTaxRate_D);

            // The housing flag is checked first, so it wins when both flags are set.
            if (IsHuivestingsVennootschap)
                TariefSchalen = new[] { BerekenGewoonTariefNieuwSysteem(BelastbaarInkomen, Config.TariefHuisvestingsvennootschap) };
            else if (IsKmoVerminderdTariefEersteSchijfNieuw)
                TariefSchalen = BerekenVerlaagdTariefNieuwSysteem(BelastbaarInkomen).ToList();
            else
                TariefSchalen = new[] { BerekenGewoonTariefNieuwSysteem(BelastbaarInkomen, Config.GewoonTarief) };
        }

        IEnumerable<Tariefschaal> BerekenVerlaagdTariefNieuwSysteem(double belastbareWinst)
        {
            // The reduced part is the profit capped at VerlaagdTariefMax, and the remainder is
            // what exceeds it; if the cap were 100000, a profit of 130000 gives 100000 and 30000.
            var verlaagdTarief = belastbareWinst < Config.VerlaagdTariefMax ? belastbareWinst : Config.VerlaagdTariefMax;
            var gewoonTarief = (belastbareWinst - Config.VerlaagdTariefMax).ClampPositive();

            yield return new Tariefschaal(0, verlaagdTarief, new Belastbaar(verlaagdTarief, Config.VerlaagdTarief));
            // The second bracket, from the cap up to the profit, is added only for a positive
            // remainder.
            if (gewoonTarief > 0)
                yield return new Tariefschaal(verlaagdTarief, belastbareWinst, new Belastbaar(gewoonTarief, Config.GewoonTarief));
        }

        static Tariefschaal BerekenGewoonTariefNieuwSysteem(double belastbareWinst, double tarief)
        {
            return new Tariefschaal(0, belastbareWinst, new Belastbaar(belastbareWinst, tarief));
        }
    }
}
