/*
 * Runs calculations that find their own inputs. AddBerekening executes a handler once while
 * recording, and each rubriek that the handler reads through GetMonetary during that run gets the
 * handler attached to its OnValueChanged. Later changes to those inputs therefore rerun the
 * handler. Add registers one such calculation, which writes BasicTaxableAmountCommonRateCITRN_D.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Venb.Entities.VenbDirect
{
    public class VenbDirectSpecificBerekeningProvider : AangifteBerekeningProvider
    {
        private EventHandler _currentHandler;
        private bool _initializingHandler;

        public void AddBerekening(EventHandler handler)
        {
            _initializingHandler = true;
            _currentHandler = handler;
            // During this first call the handler runs with null sender and args. Both fields are
            // reset afterwards, so reads on later reruns add no further subscriptions.
            handler(null, null);
            _initializingHandler = false;
            _currentHandler = null;
        }
        public double GetMonetary(AangifteVenbTaxonomie concept)
        {
            var rubriek = AangifteManager.GetRubriekCollection().GetRubriek<double>((int) concept);
            if (_initializingHandler)
            {
                rubriek.OnValueChanged += _currentHandler;
            }
            return rubriek.Value;
        }

        public void SetMonetary(AangifteVenbTaxonomie concept, double value)
        {
            SetCalculatedRubriekValue((int) concept, value);
        }

        public override void Add()
        {
            AddBerekening((sender, args) =>
            {
                // The capital gains taxed at 25% are subtracted from the remaining common-rate
                // profit. That difference goes through ClampPositive before the deduction-limit
                // elements are added.
                var incomeTax = (GetMonetary(AangifteVenbTaxonomie.RemainingFiscalProfitCommonRateCITRN_D) - GetMonetary(AangifteVenbTaxonomie.BasicTaxableCapitalGainsSharesRate2500CITRN_D)).ClampPositive() + GetMonetary(AangifteVenbTaxonomie.DeductionLimitElementsFiscalResult_D);
                SetMonetary(AangifteVenbTaxonomie.BasicTaxableAmountCommonRateCITRN_D, incomeTax);
            });
        }
    }
}
