/*
 * Read-only bracket pairing the Van and Tot bounds of a slice of income with the Belastbaar that
 * taxes it.
 */
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Venb.Taxes.Aanslag
{
    public class Tariefschaal
    {
        public double Van { get; }
        public double Tot { get; }
        public Belastbaar Belastbaar { get; }

        public Tariefschaal(double van, double tot, Belastbaar belastbaar)
        {
            Van = van;
            Tot = tot;
            Belastbaar = belastbaar;
        }
    }
}
