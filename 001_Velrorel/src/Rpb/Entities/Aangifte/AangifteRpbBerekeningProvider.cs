/*
 * Keeps calculated rubrieken in step with their inputs by subscribing recalculation handlers to
 * the inputs' OnValueChanged events. Several results are inputs of other results: 5003 feeds 5000,
 * which feeds 5020 and then 5050, and 5030 feeds 5040, then 5042, then 5050. Whether such a chain
 * refreshes further down depends on SetCalculatedRubriekValue raising the target's own
 * OnValueChanged. Each handler recomputes its target from current values, so the order in which
 * handlers fire does not change the result.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;

namespace Velrorel.Rpb.Entities.Aangifte
{
    public class AangifteRpbBerekeningProvider : AangifteBerekeningProvider
    {
        /// <summary>
        /// Subscribes the same handler to every listed rubriek. AangifteManager must already be
        /// available, and calling this twice with the same ids subscribes the handler twice.
        /// </summary>
        public void AddValueChanged(EventHandler handler, IEnumerable<int> rubrieken)
        {
            foreach (var rubriekId in rubrieken)
                AangifteManager.NumericRubriek(rubriekId).OnValueChanged += handler;
        }

        public override void Add()
        {
            EventHandler onValueChangedRubriek5003 = (a, b) =>
            {
                // Differences are clamped at zero. For example, 5001 = 100 and 5002 = 150 gives
                // 5003 = 0, not -50.
                SetCalculatedRubriekValue(5003, Math.Max(GetDc(5001) - GetDc(5002), 0));
            };
            AddValueChanged(onValueChangedRubriek5003, new[] { 5001, 5002 });

            EventHandler onValueChangedRubriek5000 = (a, b) =>
            {
                SetCalculatedRubriekValue(5000, Math.Max(GetDc(5003) - GetDc(5004), 0));
            };
            AddValueChanged(onValueChangedRubriek5000, new[] { 5003, 5004 });

            EventHandler onValueChangedRubriek5020 = (a, b) =>
            {
                // Sums are not clamped, so 5020 is simply 5000 plus 5010.
                SetCalculatedRubriekValue(5020, GetDc(5000) + GetDc(5010));
            };
            AddValueChanged(onValueChangedRubriek5020, new[] { 5000, 5010 });

            EventHandler onValueChangedRubriek5030 = (a, b) =>
            {
                SetCalculatedRubriekValue(5030, Math.Max(GetDc(5031) - GetDc(5032), 0));
            };
            AddValueChanged(onValueChangedRubriek5030, new[] { 5031, 5032 });

            EventHandler onValueChangedRubriek5040 = (a, b) =>
            {
                SetCalculatedRubriekValue(5040, GetDc(5030) + GetDc(5033));
            };
            AddValueChanged(onValueChangedRubriek5040, new[] { 5030, 5033 });

            EventHandler onValueChangedRubriek5042 = (a, b) =>
            {
                SetCalculatedRubriekValue(5042, Math.Max(GetDc(5040) - GetDc(5041), 0));
            };
            AddValueChanged(onValueChangedRubriek5042, new[] { 5040, 5041 });

            EventHandler onValueChangedRubriek5050 = (a, b) =>
            {
                SetCalculatedRubriekValue(5050, GetDc(5020) + GetDc(5042));
            };
            AddValueChanged(onValueChangedRubriek5050, new[] { 5020, 5042 });

            EventHandler onValueChangedRubriek5110 = (a, b) =>
            {
                SetCalculatedRubriekValue(5110, Math.Max(GetDc(5101) - GetDc(5103), 0));
            };
            AddValueChanged(onValueChangedRubriek5110, new[] { 5101, 5103 });

            EventHandler onValueChangedRubriek5130 = (a, b) =>
            {
                SetCalculatedRubriekValue(5130, Math.Max(GetDc(5121) - GetDc(5123), 0));
            };
            AddValueChanged(onValueChangedRubriek5130, new[] { 5121, 5123 });

            EventHandler onValueChangedRubriek5203 = (a, b) =>
            {
                SetCalculatedRubriekValue(5203, Math.Max(GetDc(5201) - GetDc(5202), 0));
            };
            AddValueChanged(onValueChangedRubriek5203, new[] { 5201, 5202 });

            EventHandler onValueChangedRubriek175 = (a, b) =>
            {
                // 175 is the plain sum of 170 through 173. Each of the four inputs triggers the
                // recalculation.
                SetCalculatedRubriekValue(175, GetDc(170) + GetDc(171) + GetDc(172) + GetDc(173));
            };
            AddValueChanged(onValueChangedRubriek175, new[] { 170, 171, 172, 173});
        }
    }
}
