/*
 * A trial is kept while its increase is not negative and the best so far still has an increase
 * above 0, so the first trial that reaches zero increase wins. For example, increases of 30, 10, 0
 * and 0 keep the third trial.
 */
namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
  public class OptimalisatieVoorafbetalingenGeenVermeerderingBerekening : OptimalisatieVoorafbetalingenBerekeningBase
  {
    protected override OptimalisatieParameters CheckParameters(OptimalisatieParameters newParameters, OptimalisatieParameters previousParameters)
    {
      if ((newParameters.VermeerderingLaatsteBerekening >= 0.0) && (previousParameters.VermeerderingLaatsteBerekening > 0.0))
      {
        return newParameters;
      }
      else
      { 
        return previousParameters;
      }
    }
  }
}
