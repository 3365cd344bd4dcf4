/*
 * Searches the amount of one VA rubriek by repeated scans. Each scan writes every step value of an
 * OptimalisatieInterval into the aangifte, recomputes rubriek 175 and the assessment, and lets the
 * subclass's CheckParameters decide which step to keep. Bereken then narrows the interval around
 * the kept value and scans again until the step size stops changing or becomes 0. The two
 * subclasses differ only in their acceptance rule: one keeps tax at or above 2.49, the other
 * removes the increase.
 */
using System;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Venb.Taxes.Aanslag;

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
            // Both start at +Infinity, so the first real result always passes the previous
            // increase > 0 test in the no-increase rule.
            TotaleBelastingLaatsteBerekening = double.PositiveInfinity;
            VermeerderingLaatsteBerekening = double.PositiveInfinity;
        }
    }

    public class OptimalisatieVoorafbetalingenGeenBelastingBerekening : OptimalisatieVoorafbetalingenBerekeningBase
    {
        protected override OptimalisatieParameters CheckParameters(OptimalisatieParameters newParameters, OptimalisatieParameters previousParameters)
        {
            // Keeps the newest step whose tax is still at least 2.49. Steps rise from Van to Tot,
            // so the last such step in the scan wins. If no step qualifies, the 0 from the
            // starting parameters is kept.
            return newParameters.TotaleBelastingLaatsteBerekening >= 2.49 ? newParameters : previousParameters;
        }
    }

    public class OptimalisatieVoorafbetalingenGeenVermeerderingBerekening : OptimalisatieVoorafbetalingenBerekeningBase
    {
        protected override OptimalisatieParameters CheckParameters(OptimalisatieParameters newParameters, OptimalisatieParameters previousParameters)
        {
            // Keeps the first step whose increase reaches 0. Trace: the previous value is
            // +Infinity, a step with increase 5 is kept, a step with increase 0 is kept, and later
            // steps are rejected because the previous increase is no longer above 0. Negative
            // increases are always rejected.
            if (newParameters.VermeerderingLaatsteBerekening >= 0 &&
                previousParameters.VermeerderingLaatsteBerekening > 0)
            {
                return newParameters;
            }
            return previousParameters;
        }
    }

    public abstract class OptimalisatieVoorafbetalingenBerekeningBase
    {
        public IAangifte Aangifte { get; set; }

        protected abstract OptimalisatieParameters CheckParameters(OptimalisatieParameters newParameters, OptimalisatieParameters previousParameters);

        public double Bereken(int rubriekId, OptimalisatieInterval interval)
        {
            var vorigeStapGrootte = 0.0D;
            var currentStapGrootte = interval.StapGrootte;
            var rubriekBelastingVerlaagt = 0.0D;

            // Each pass centres a new interval on the kept value, one old step to each side, with
            // the lower bound clamped at 0. The new step is about a fifth of the old one. Example:
            // 0 to 100 with step -10 and kept value 40 gives 30 to 50 with step -2. The loop stops
            // once rounding to cents makes the step 0.
            while (currentStapGrootte != vorigeStapGrootte &&
                   currentStapGrootte != 0)
            {
                rubriekBelastingVerlaagt = OptimaliseerGeenVermeerdering(interval, rubriekId);
                interval.Set(Math.Max(Math.Round(rubriekBelastingVerlaagt + currentStapGrootte, 2, MidpointRounding.AwayFromZero), 0),
                    Math.Round(rubriekBelastingVerlaagt - currentStapGrootte, 2, MidpointRounding.AwayFromZero)
                    );

                vorigeStapGrootte = currentStapGrootte;
                currentStapGrootte = interval.StapGrootte;
            }

            // If the loop stopped on a nonzero step smaller than 0.5, the interval is shifted up
            // by 0.25 and scanned once more.
            if (Math.Abs(currentStapGrootte) > 0 && Math.Abs(currentStapGrootte) < 0.5)
            {
                interval.Set(interval.Van + 0.25, interval.Tot + 0.25);
                rubriekBelastingVerlaagt = OptimaliseerGeenVermeerdering(interval, rubriekId);
            }

            // Adds 1 to a nonzero result, so 35.2 becomes 36.2. A result of 0 stays 0.
            return rubriekBelastingVerlaagt != 0 ? rubriekBelastingVerlaagt + 1 : 0;
        }

        private double OptimaliseerGeenVermeerdering(OptimalisatieInterval interval, int rubriekId)
        {
            Aanslagbiljet aanslagdocument = null;
            OptimalisatieParameters parameters = new OptimalisatieParameters();

            // Each step overwrites the rubriek and keeps total 175 equal to the sum of 170 to 173
            // before the assessment is built. The aangifte is left holding the last step's value,
            // not the kept one.
            for (var i = 1; i < interval.AantapStappen + 1; i++)
            {
                Aangifte.Rubrieken.GetRubriek<double>(rubriekId).Value = interval.CalculateValue(i);
                Aangifte.Rubrieken.Set(175, Aangifte.Rubrieken.Get(170) + Aangifte.Rubrieken.Get(171) +
                    Aangifte.Rubrieken.Get(172) + Aangifte.Rubrieken.Get(173));

                aanslagdocument = new Aanslagbiljet(new AanslagbiljetConfig(), new AangifteVenb(Aangifte, nummers => null));

                var newParameters = new OptimalisatieParameters()
                {
                    RubriekOtLaatsteBerekening = interval.CalculateValue(i),
                    TotaleBelastingLaatsteBerekening = aanslagdocument.BelastingTeBetalen,
                    VermeerderingLaatsteBerekening = aanslagdocument.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering
                };

                parameters = CheckParameters(newParameters, parameters);
            }

            // Returns 0 when the interval had no steps, for example when AantapStappen is NaN or
            // 0.
            return aanslagdocument != null ? parameters.RubriekOtLaatsteBerekening : 0;
        }
    }
}
