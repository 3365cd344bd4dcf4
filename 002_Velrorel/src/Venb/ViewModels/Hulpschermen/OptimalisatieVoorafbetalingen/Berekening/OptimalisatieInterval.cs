/*
 * Describes a search range from Van to Tot, split into about ten equal steps rounded to cents.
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
      // For example, Van 0 and Tot 1050 give a StapGrootte of -105 and round(|1050 / 105 - 0.5|) =
      // round(9.5) = 10 steps. CalculateValue(1) to CalculateValue(10) then yield 105 up to 1050.
      AantapStappen = CalculateAantalStappen(Van, Tot, -StapGrootte);
    }

    public double CalculateValue(int stap)
    {
      return Van + (stap * -StapGrootte);
    }

    private static double CalculateStapGrootte(double van, double tot)
    {
      return Math.Round((van - tot) / 10d, 2, MidpointRounding.AwayFromZero);
    }

    private static double CalculateAantalStappen(double van, double tot, double stapGrootte)
    {
      return Math.Round(Math.Abs(((tot - van) / stapGrootte) - 0.5));
    }
  }
}
