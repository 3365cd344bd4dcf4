/*
 * Records one trial: the value tried, and the tax and increase it produced.
 */
namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
  public class OptimalisatieParameters
  {
    public double RubriekOtLaatsteBerekening { get; set; }
    public double TotaleBelastingLaatsteBerekening { get; set; }
    public double VermeerderingLaatsteBerekening { get; set; }

    public OptimalisatieParameters()
    {
      RubriekOtLaatsteBerekening = 0;
      // Infinity marks that no trial has been made yet, so the increase check accepts the first
      // candidate whose increase is not negative.
      TotaleBelastingLaatsteBerekening = double.PositiveInfinity;
      VermeerderingLaatsteBerekening = double.PositiveInfinity;
    }
  }
}
