/*
 * Keeps the last trial, in step order, whose tax to pay is still at least 2.49. Any other trial
 * leaves the previous best in place.
 */
namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
  public class OptimalisatieVoorafbetalingenGeenBelastingBerekening : OptimalisatieVoorafbetalingenBerekeningBase
  {
    protected override OptimalisatieParameters CheckParameters(OptimalisatieParameters newParameters, OptimalisatieParameters previousParameters)
    {
      return (newParameters.TotaleBelastingLaatsteBerekening >= 2.49) ? newParameters : previousParameters;
    }
  }
}
