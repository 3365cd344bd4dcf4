/*
 * Finds advance payments (VA periods, rubrieken 170 to 173) that lower the tax on an aangifte.
 * Bereken first computes the assessment as it stands. It then either spreads one amount over all
 * four periods or searches one period's amount, using either the no-increase rule or the no-tax
 * rule, between 0 and a limit taken from that assessment. The result is written into the aangifte,
 * and a fresh assessment is returned.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Venb.Taxes.Aanslag;

namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
    public class BerekenOptimalisatie
    {
        private readonly OptimalisatieVoorafbetalingenGeenBelastingBerekening _berekeningGeenBelastingService;
        private readonly OptimalisatieVoorafbetalingenGeenVermeerderingBerekening _berekeningGeenVermeerderingService;

        /// <summary>
        /// Set only by Bereken, so SetVaPeriodeToValue needs Bereken to have run first.
        /// </summary>
        private AangifteManager _aangifte;

        public BerekenOptimalisatie()
        {
            _berekeningGeenBelastingService = new OptimalisatieVoorafbetalingenGeenBelastingBerekening();
            _berekeningGeenVermeerderingService = new OptimalisatieVoorafbetalingenGeenVermeerderingBerekening();
        }

        public void SetVaPeriodeToValue(int rubriekId, double value)
        {
            // Negative amounts are clamped to 0, so -12 is stored as 0. Only ids 170 to 173 are
            // accepted; any other id throws an ArgumentException.
            value = Math.Max(value, 0);
            switch (rubriekId)
            {
                case 170:
                    _aangifte.SetNumericRubriekValue(rubriekId, value);
                    break;
                case 171:
                    _aangifte.SetNumericRubriekValue(rubriekId, value);
                    break;
                case 172:
                    _aangifte.SetNumericRubriekValue(rubriekId, value);
                    break;
                case 173:
                    _aangifte.SetNumericRubriekValue(rubriekId, value);
                    break;
                default:
                    throw new ArgumentException("Unknown VA Id");
            }
        }

        private void BerekenVerdelingOver4Periodes(Aanslagbiljet aanslag)
        {
            var verdelingOver4TermijnenCalculator = new OptimalisatieVoorafbetalingenVerdelingOver4Termijnen();
            // One computed amount is written to all four periods.
            var resultaat = verdelingOver4TermijnenCalculator.BerekenVerdelingOver4Periodes(aanslag);
            SetVaPeriodeToValue(170, resultaat);
            SetVaPeriodeToValue(171, resultaat);
            SetVaPeriodeToValue(172, resultaat);
            SetVaPeriodeToValue(173, resultaat);
        }

        public Aanslagbiljet Bereken(OptimalisatieOpties optimalisatieOpties, OptimalisatieSoortBerekening optimalisatieSoortBerekening, int optimaliseerVaPeriodeRubriekId, IAangifte aangifte)
        {
            _aangifte = new AangifteManager(aangifte);

            _berekeningGeenBelastingService.Aangifte = aangifte;
            _berekeningGeenVermeerderingService.Aangifte = aangifte;

            // The assessment before optimisation sets the upper limit of the search range.
            var aanslagDezeVoorOptimalisatie = new Aanslagbiljet(new AanslagbiljetConfig(), new AangifteVenb(aangifte, nummers => null));

            if (optimalisatieOpties == OptimalisatieOpties.VerdeelOver4Periodes)
            {
                BerekenVerdelingOver4Periodes(aanslagDezeVoorOptimalisatie);
            }
            else
            {
                // When period 173 is being optimised and already holds an amount, it is set to 0
                // first and the starting assessment is recomputed, so the search starts from no
                // payment in that period.
                if (optimaliseerVaPeriodeRubriekId == 173 &&
                    aangifte.Rubrieken.Get(173) != 0.0D)
                {
                    var rubriek = aangifte.Rubrieken.GetRubriek<double>(optimaliseerVaPeriodeRubriekId);
                    rubriek.Value = 0;
                    aanslagDezeVoorOptimalisatie = new Aanslagbiljet(new AanslagbiljetConfig(), new AangifteVenb(aangifte, nummers => null));
                }

                switch (optimalisatieSoortBerekening)
                {
                    case OptimalisatieSoortBerekening.GeenVermeerdering:

                        // If the starting assessment has no increase, nothing is changed.
                        if (aanslagDezeVoorOptimalisatie.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering == 0.0D)
                        {
                            //niets om te doen; aanslag kan niet beter
                        }
                        else
                        {
                            // The search runs from 0 to the tax plus the increase, rounded to
                            // cents. Example: tax 1000 and increase 80 give the range 0 to 1080.
                            BerekenViaGeenVermeerderingBerekening(new OptimalisatieInterval(0, Math.Round(aanslagDezeVoorOptimalisatie.BelastingTeBetalen + aanslagDezeVoorOptimalisatie.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, 2, MidpointRounding.AwayFromZero)), optimaliseerVaPeriodeRubriekId);
                        }
                        break;

                    case OptimalisatieSoortBerekening.GeenBelasting:
                        // The upper limit counts the increase twice. Example: tax 1000 and
                        // increase 80 give the range 0 to 1160.
                        BerekenViaGeenBelastingBerekening(new OptimalisatieInterval(0, Math.Round(aanslagDezeVoorOptimalisatie.BelastingTeBetalen + (aanslagDezeVoorOptimalisatie.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering * 2), 2, MidpointRounding.AwayFromZero)), optimaliseerVaPeriodeRubriekId);
                        break;
                }
            }

            // The search services change the aangifte directly, so this assessment reflects the
            // optimised amounts.
            var aanslagdDezeNaOptimalisatie = new Aanslagbiljet(new AanslagbiljetConfig(), new AangifteVenb(aangifte, nummers => null));
            return aanslagdDezeNaOptimalisatie;
        }

        private void BerekenViaGeenBelastingBerekening(OptimalisatieInterval interval, int rubriekId)
        {
            // The service's result is clamped to 0 or more and written to the period.
            var result = _berekeningGeenBelastingService.Bereken(rubriekId, interval);
            SetVaPeriodeToValue(rubriekId, result);
        }

        private void BerekenViaGeenVermeerderingBerekening(OptimalisatieInterval interval, int rubriekId)
        {
            var result = _berekeningGeenVermeerderingService.Bereken(rubriekId, interval);
            SetVaPeriodeToValue(rubriekId, result);
        }
    }
}
