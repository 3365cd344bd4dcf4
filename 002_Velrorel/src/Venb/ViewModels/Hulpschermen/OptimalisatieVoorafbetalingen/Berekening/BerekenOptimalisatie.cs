/*
 * Optimises the advance payments of a declaration, held in rubrieken 170 to 173. Bereken wraps the
 * declaration, shares it with both search services and computes an assessment from it as it
 * stands. It then either spreads one amount evenly over the four periods, or searches a value for
 * one period between 0 and a bound taken from that assessment. The result is written back through
 * SetVaPeriodeToValue, and a new assessment of the changed declaration is returned.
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
    /// Set on each Bereken call, and SetVaPeriodeToValue writes through it, so SetVaPeriodeToValue
    /// only works after Bereken has run.
    /// </summary>
    private AangifteManager _aangifte;

    public BerekenOptimalisatie()
    {
      _berekeningGeenBelastingService = new OptimalisatieVoorafbetalingenGeenBelastingBerekening();
      _berekeningGeenVermeerderingService = new OptimalisatieVoorafbetalingenGeenVermeerderingBerekening();
    }

    public void SetVaPeriodeToValue(int rubriekId, double value)
    {
      // Negative values are stored as 0, and any id other than 170 to 173 throws
      // ArgumentException.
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
      var calculation = new OptimalisatieVoorafbetalingenVerdelingOver4Termijnen();
      double newValueToSet = calculation.BerekenVerdelingOver4Periodes(aanslag);

      // The same computed amount goes into all four periods.
      SetVaPeriodeToValue(170, newValueToSet);
      SetVaPeriodeToValue(171, newValueToSet);
      SetVaPeriodeToValue(172, newValueToSet);
      SetVaPeriodeToValue(173, newValueToSet);
    }

    public Aanslagbiljet Bereken(OptimalisatieOpties optimalisatieOpties, OptimalisatieSoortBerekening optimalisatieSoortBerekening,
      int optimaliseerVaPeriodeRubriekId, IAangifteMetConstraints aangifte)
    {
      _aangifte = new AangifteManager(aangifte);

      // Both services work on the same declaration object, so their trial values are written
      // straight into it.
      _berekeningGeenBelastingService.Aangifte = aangifte;
      _berekeningGeenVermeerderingService.Aangifte = aangifte;

      var aanslagGebaseerdOpOrigineleAangifte = new Aanslagbiljet(new AanslagbiljetConfig(aangifte.StartDate),
        new AangifteVenb(aangifte, nummers => null));

      if (optimalisatieOpties == OptimalisatieOpties.VerdeelOver4Periodes)
      {
        BerekenVerdelingOver4Periodes(aanslagGebaseerdOpOrigineleAangifte);
      }
      else
      {
        var aanslagVoorGrenzen = aanslagGebaseerdOpOrigineleAangifte;
        double oorspronkelijkeVa173 = 0;
        // When period 173 is the one being optimised and already holds a value, that value is
        // remembered and set to 0. The bounds then come from an assessment computed without it.
        if ((optimaliseerVaPeriodeRubriekId == 173) && (aangifte.Rubrieken.Get(173) != 0))
        {
          oorspronkelijkeVa173 = aangifte.Rubrieken.GetRubriek<double>(optimaliseerVaPeriodeRubriekId).Value;
          aangifte.Rubrieken.GetRubriek<double>(optimaliseerVaPeriodeRubriekId).Value = 0;
          aanslagVoorGrenzen = new Aanslagbiljet(new AanslagbiljetConfig(aangifte.StartDate),
            new AangifteVenb(aangifte, nummers => null));
        }

        switch (optimalisatieSoortBerekening)
        {
          case OptimalisatieSoortBerekening.GeenVermeerdering:
            {
              // When no increase is due on the original declaration there is nothing to search.
              // The remembered 173 value is put back, and the declaration keeps its original
              // values.
              if (aanslagGebaseerdOpOrigineleAangifte.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering == 0)
              {
                if (oorspronkelijkeVa173 != 0)
                {
                  aangifte.Rubrieken.GetRubriek<double>(173).Value = oorspronkelijkeVa173;
                }
                break;
              }

              // The upper bound is the tax plus the increase, rounded to cents. For example, a tax
              // of 1000 and an increase of 50 give the interval 0 to 1050.
              BerekenViaGeenVermeerderingBerekening(
                new OptimalisatieInterval(0, Math.Round(aanslagVoorGrenzen.BelastingTeBetalen + aanslagVoorGrenzen.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering, 2, MidpointRounding.AwayFromZero)),
                optimaliseerVaPeriodeRubriekId);
              break;
            }
          case OptimalisatieSoortBerekening.GeenBelasting:
            {
              // Here the increase counts twice, so a tax of 1000 and an increase of 50 give the
              // interval 0 to 1100.
              BerekenViaGeenBelastingBerekening(new OptimalisatieInterval(0,
            Math.Round(aanslagVoorGrenzen.BelastingTeBetalen + (aanslagVoorGrenzen.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering * 2), 2, MidpointRounding.AwayFromZero)),
            optimaliseerVaPeriodeRubriekId);
              break;
            }
        }
      }

      // Rebuilt from the declaration after the changes above, so it reflects the new advance
      // payments.
      return new Aanslagbiljet(new AanslagbiljetConfig(aangifte.StartDate), new AangifteVenb(aangifte, nummers => null));
    }
    private void BerekenViaGeenVermeerderingBerekening(OptimalisatieInterval interval, int rubriekId)
    {
      // The search leaves its last trial value in the rubriek, so the chosen value is written back
      // afterwards.
      var newVAValueToSet = _berekeningGeenVermeerderingService.Bereken(rubriekId, interval);
      SetVaPeriodeToValue(rubriekId, newVAValueToSet);
    }

    private void BerekenViaGeenBelastingBerekening(OptimalisatieInterval interval, int rubriekId)
    {
      var newVAValueToSet = _berekeningGeenBelastingService.Bereken(rubriekId, interval);
      SetVaPeriodeToValue(rubriekId, newVAValueToSet);
    }
  }
}
