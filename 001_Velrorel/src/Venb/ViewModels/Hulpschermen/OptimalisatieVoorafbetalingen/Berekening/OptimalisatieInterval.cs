/*
 * Describes a search range from Van to Tot that is split into about ten steps of equal size.
 * StapGrootte is (Van - Tot) / 10 rounded to cents, so it is negative when Tot is larger than Van.
 * CalculateValue moves from Van toward Tot. Example: 0 to 100 gives step -10, 10 steps, and values
 * 10, 20, up to 100.
 */
using System;

namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
    public class OptimalisatieInterval
    {
        public double Van { get; private set; }
        public double Tot { get; private set; }

        public double StapGrootte { get; private set; }
        public double AantapStappen { get; private set; }

        public OptimalisatieInterval(double tot)
        {
            Set(0, tot);
        }

        public OptimalisatieInterval(double van, double tot)
        {
            Set(van, tot);
        }

        public void Set(double van, double tot)
        {
            Van = van;
            Tot = tot;
            StapGrootte = CalculateStapGrootte(Van, Tot);
            // When Van equals Tot, the step is 0, so the division yields NaN and a loop bounded by
            // AantapStappen runs no steps.
            AantapStappen = CalculateAantalStappen(Van, Tot, -StapGrootte);
        }

        public double CalculateValue(int stap)
        {
            return Van + stap * -StapGrootte;
        }

        private static double CalculateStapGrootte(double van, double tot)
        {
            return Math.Round((van - tot) / 10, 2, MidpointRounding.AwayFromZero);
        }

        private static double CalculateAantalStappen(double van, double tot, double stapGrootte)
        {
            // Example: (100 - 0) / 10 - 0.5 = 9.5, which Math.Round turns into 10.
            return Math.Round(Math.Abs(((tot - van) / stapGrootte) - 0.5));
        }
    }
}
