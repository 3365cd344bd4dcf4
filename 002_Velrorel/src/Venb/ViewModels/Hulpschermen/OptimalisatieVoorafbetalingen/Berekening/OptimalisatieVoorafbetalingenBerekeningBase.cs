/*
 * Searches, for one advance payment rubriek, a value that the subclass's CheckParameters accepts,
 * by repeated grid searches over a shrinking interval. Each grid pass writes trial values into the
 * shared declaration, recomputes rubriek 175 and a fresh assessment, and keeps the candidate that
 * CheckParameters returns.
 */
using System;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Venb.Taxes.Aanslag;


namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
  public abstract class OptimalisatieVoorafbetalingenBerekeningBase
  {
    public IAangifteMetConstraints Aangifte { get; set; }

    public double Bereken(int rubriekId, OptimalisatieInterval interval)
    {
      double teBerekenenValue = 0;
      double berekendeStapgrootte = interval.StapGrootte;
      double valueToReturn = 0;

      // The loop ends when the step reaches 0 or stays the same after rounding. Each new interval
      // spans one step on either side of the best value and is floored at 0, so the step shrinks
      // about fivefold. For example, a step of -105 around a best value of 420 gives 315 to 525
      // and a step of -21.
      while ((berekendeStapgrootte != teBerekenenValue)
                && (berekendeStapgrootte != 0))
      {
        teBerekenenValue = berekendeStapgrootte;
        valueToReturn = OptimaliseerGeenVermeerdering(interval, rubriekId);
        interval.Set(Math.Max(Math.Round(valueToReturn + berekendeStapgrootte, 2, MidpointRounding.AwayFromZero), 0),
                     Math.Round(valueToReturn - berekendeStapgrootte, 2, MidpointRounding.AwayFromZero));

        berekendeStapgrootte = interval.StapGrootte;
      }

      // One last pass, shifted up by 0.25, runs only when the final step is nonzero but smaller
      // than 0.5.
      if ((Math.Abs(berekendeStapgrootte) > 0)
        && (Math.Abs(berekendeStapgrootte) < 0.5))
      {
        interval.Set(interval.Van + 0.25, interval.Tot + 0.25);
        valueToReturn = OptimaliseerGeenVermeerdering(interval, rubriekId);
      }

      // One is added to any value found, so 420.37 becomes 421.37, and 0 means nothing was found.
      return (valueToReturn != 0) ? valueToReturn + 1 : 0;
    }
    private double OptimaliseerGeenVermeerdering(OptimalisatieInterval interval, int rubriekId)
    {
      Aanslagbiljet currentWorkAanslag = null;
      OptimalisatieParameters bestOptimalisatieParameters = new OptimalisatieParameters();

      // Step 0, the Van value itself, is never tried. The rubriek is left at the last trial value,
      // not at the best one.
      for (int i = 1; i < interval.AantapStappen + 1; i++)
      {
        Aangifte.Rubrieken.GetRubriek<double>(rubriekId).Value = interval.CalculateValue(i);
        Aangifte.Rubrieken.Set<double>(175, Aangifte.Rubrieken.Get(170) + Aangifte.Rubrieken.Get(171) + Aangifte.Rubrieken.Get(172) + Aangifte.Rubrieken.Get(173));

        currentWorkAanslag = new Aanslagbiljet(new AanslagbiljetConfig(Aangifte.StartDate),
          new AangifteVenb(Aangifte, nummers => null));

        var currentOptimalisatieParameters = new OptimalisatieParameters
        {
          RubriekOtLaatsteBerekening = interval.CalculateValue(i),
          TotaleBelastingLaatsteBerekening = currentWorkAanslag.BelastingTeBetalen,
          VermeerderingLaatsteBerekening = currentWorkAanslag.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering
        };

        bestOptimalisatieParameters = CheckParameters(currentOptimalisatieParameters, bestOptimalisatieParameters);
      }

      return (currentWorkAanslag != null) ? bestOptimalisatieParameters.RubriekOtLaatsteBerekening : 0;
    }

    protected abstract OptimalisatieParameters CheckParameters(OptimalisatieParameters newParameters, OptimalisatieParameters previousParameters);
  }
}
