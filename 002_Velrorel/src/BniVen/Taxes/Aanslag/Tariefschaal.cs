/*
 * One rate bracket: its bounds Van and Tot and the Belastbaar for that slice; only Belastbaar is
 * used when BelastbaarGewoonTarief sums Netto.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public class Tariefschaal
    {
        #region Properties

        public double Van { get; private set; }
        public double Tot { get; private set; }
        public Belastbaar Belastbaar { get; private set; }

        #endregion

        #region Constructors

        public Tariefschaal(double van, double tot, Belastbaar belastbaar)
        {
            Van = van;
            Tot = tot;
            Belastbaar = belastbaar;
        }

        #endregion
    }
}
