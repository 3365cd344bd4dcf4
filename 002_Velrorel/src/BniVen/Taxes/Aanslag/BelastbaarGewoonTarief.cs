/*
 * Splits the ordinary taxable income into rate brackets and exposes their summed net tax. When the
 * declaration's reduced-first-bracket flag is set, income up to Config.VerlaagdTariefMax goes at
 * VerlaagdTarief and the rest at GewoonTarief. Otherwise one bracket covers all income at
 * GewoonTarief.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.BniVen.Taxes.Configs;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class BelastbaarGewoonTarief
    {
        #region Properties

        public IBelastbaarGewoonTariefConfig Config { get; private set; }

        public double BelastbaarInkomen { get; private set; }
        public bool IsKmoVerminderdTariefEersteSchijfNieuw { get; private set; }

        public IEnumerable<Tariefschaal> TariefSchalen { get; private set; }

        #endregion

        #region Calculations

        /// <summary>
        /// Recomputed on each read by summing every bracket's Belastbaar.Netto.
        /// </summary>
        public double Netto
        {
            get { return TariefSchalen.Sum(s => s.Belastbaar.Netto); }
        }

        #endregion

        #region Constructors

        public BelastbaarGewoonTarief(IBelastbaarGewoonTariefConfig config, IAangifteBniVen aangifte)
        {
            Config = config;
            BelastbaarInkomen = aangifte.GetMonetary(AangifteBniVenTaxonomie.BasicTaxableAmountCommonRateCITRN_D);
            IsKmoVerminderdTariefEersteSchijfNieuw = aangifte.GetBool(AangifteBniVenTaxonomie.FirstBracketReducedRate2000ForeignCompany_D);

            if (IsKmoVerminderdTariefEersteSchijfNieuw)
            {
                // ToList runs the iterator once, so the brackets are fixed at construction and are
                // not rebuilt each time Netto enumerates them.
                TariefSchalen = BerekenVerlaagdTariefNieuwSysteem(BelastbaarInkomen).ToList();
            }
            else
            {
                TariefSchalen = new[] { BerekenGewoonTariefNieuwSysteem(BelastbaarInkomen, Config.GewoonTarief) };
            }
        }

        private IEnumerable<Tariefschaal> BerekenVerlaagdTariefNieuwSysteem(double belastbareWinst)
        {
            // Example, if VerlaagdTariefMax were 100000 and profit 130000: the reduced part is
            // 100000 and the excess is 30000.
            var verlaagdTariefTot = belastbareWinst < Config.VerlaagdTariefMax ? belastbareWinst : Config.VerlaagdTariefMax;
            var tussen25en29 = (belastbareWinst - Config.VerlaagdTariefMax).ClampPositive();

            yield return new Tariefschaal(0, verlaagdTariefTot, new Belastbaar(verlaagdTariefTot, Config.VerlaagdTarief));
            // The second bracket is only emitted when profit exceeds the reduced ceiling; at or
            // below it the result has a single bracket.
            if (tussen25en29 > 0)
            {
                // Bracket runs from the reduced ceiling to the profit, for example 100000 to
                // 130000, taxing 30000 at GewoonTarief.
                yield return new Tariefschaal(verlaagdTariefTot, belastbareWinst, new Belastbaar(tussen25en29, Config.GewoonTarief));
            }
        }

        private static Tariefschaal BerekenGewoonTariefNieuwSysteem(double belastbareWinst, double tarief)
        {
            return new Tariefschaal(0, belastbareWinst, new Belastbaar(belastbareWinst, tarief));
        }

        #endregion
    }
}
