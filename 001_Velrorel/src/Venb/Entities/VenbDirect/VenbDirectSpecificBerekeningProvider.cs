/*
 * Lets a calculation declare its own dependencies. AddBerekening runs a handler once, and while it
 * runs, GetMonetary subscribes it to the OnValueChanged event of every rubriek it reads, so later
 * changes to those rubrieken rerun it. Add registers one such calculation for the basic taxable
 * amount at the common rate. Concepts map to rubriek numbers through their integer enum values.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.Aanslag;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class VenbDirectSpecificBerekeningProvider : AangifteBerekeningProvider
    {
        private EventHandler _currentHandler;
        private bool _initializingHandler;

        public void AddBerekening(EventHandler handler)
        {
            // While the handler runs for the first time, every rubriek it reads
            // gets the handler registered as change handler.
            _initializingHandler = true;
            _currentHandler = handler;

            handler(null, null);

            // Clearing the flag keeps reruns triggered by value changes from subscribing the
            // handler again, which would make it fire several times per change.
            _initializingHandler = false;
            _currentHandler = null;
        }

        public double GetMonetary(AangifteVenbTaxonomie concept)
        {
            var rubriek = AangifteManager.GetRubriekCollection().GetRubriek<double>((int)concept);
            if (_initializingHandler)
            {
                rubriek.OnValueChanged += _currentHandler;
            }
            return rubriek.Value;
        }

        public void SetMonetary(AangifteVenbTaxonomie concept, double value)
        {
            SetCalculatedRubriekValue((int)concept, value);
        }

        public override void Add()
        {
			AddBerekening((object sender, EventArgs args) =>
			{
				// The remaining profit minus the basic taxable share gains goes through
				// ClampPositive before the deduction-limit elements are added, so only that
				// difference is affected by it.
				var accountingResultAftSharesConsCITRN_D = (GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D)
					 - GetMonetary(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D)).ClampPositive()
					 + GetMonetary(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D);

                SetMonetary(AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D, accountingResultAftSharesConsCITRN_D);
			});
		}
	}
}
