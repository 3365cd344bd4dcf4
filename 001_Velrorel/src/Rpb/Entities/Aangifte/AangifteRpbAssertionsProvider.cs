/*
 * Registers named constraints as predicates over rubriek values, each passed together with one or
 * more rubriek ids. Get reads a numeric value and GetBool reads a flag. The re-check triggers for
 * these names are set up in AangifteRpbAssertionHooksProvider. The isBiztaxEnabled flag is only
 * forwarded to the base class.
 */
using System;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;
using static Velrorel.Core.Domain.Constraints.GlobalConstraints;

namespace Velrorel.Rpb.Entities.Aangifte
{
    public class AangifteRpbAssertionsProvider : AangifteAssertionsProviderBase
    {
        public AangifteRpbAssertionsProvider(bool isBiztaxEnabled) : base(isBiztaxEnabled)
        {
        }

        protected override void AddAssertions()
        {
            AddConstraint("f_le_3010", () => Get(5101) >= Get(5103), 5103);
            AddConstraint("f_le_3012", () => Get(5121) >= Get(5123), 5123);
            AddConstraint("f_le_3015", () => Get(5001) >= Get(5002), 5001);
            // 5110 must equal 5111 plus 5112 within 0.001 whenever either side is positive. For
            // example, 100 against 60+40 passes and 100 against 60+30 fails. If both sides are
            // zero or negative, the check passes.
            AddConstraint("f_le_3023", () =>
            {
                var rubriek11And12 = Get(5110);
                var rubrieken111And112 = Get(5111) + Get(5112);

                if (rubriek11And12 > 0 || rubrieken111And112 > 0)
                {
                    return Math.Abs(rubriek11And12 - rubrieken111And112) < 0.001;
                }
                else
                {
                    return true;
                }
            }, 5111, 5112);
            AddConstraint("f_le_3016", () => Get(5003) >= Get(5004), 5004);
            AddConstraint("f_rle_3017", () => Get(5031) >= Get(5032), 5031);
            // Unlike the other pairs, the larger side here is 5042 and the smaller is 5041.
            AddConstraint("f_rle_3018", () => Get(5042) >= Get(5041), 5041);
            // Because && binds tighter than ||, this reads as: both values are zero, or both are
            // positive and 5401 is at least 5402. For example, 0/0 passes, 100/50 passes, 0/50
            // fails and 50/100 fails. The next five constraints follow the same pattern.
            AddConstraint("f_rle_3101", () => (Get(5401) == 0 && Get(5402) == 0) 
                || Get(5401) > 0 && Get(5402) > 0 
                && Get(5401) >= Get(5402), 5401);
            AddConstraint("f_rle_3102", () => (Get(5411) == 0 && Get(5412) == 0)
                || Get(5411) > 0 && Get(5412) > 0
                && Get(5411) >= Get(5412), 5411);
            AddConstraint("f_rle_3103", () => (Get(5421) == 0 && Get(5422) == 0)
                || Get(5421) > 0 && Get(5422) > 0
                && Get(5421) >= Get(5422), 5421);
            AddConstraint("f_rle_3104", () => (Get(5431) == 0 && Get(5432) == 0)
                || Get(5431) > 0 && Get(5432) > 0
                && Get(5431) >= Get(5432), 5431);
            AddConstraint("f_rle_3105", () => (Get(5441) == 0 && Get(5442) == 0)
                || Get(5441) > 0 && Get(5442) > 0
                && Get(5441) >= Get(5442), 5441);
            AddConstraint("f_rle_3106", () => (Get(5451) == 0 && Get(5452) == 0)
                || Get(5451) > 0 && Get(5452) > 0
                && Get(5451) >= Get(5452), 5451);
            // 5510 must be set whenever 5520 or 5531 is set. If neither is set, the check passes.
            AddConstraint("f_le_3020", () =>
            {
                if (GetBool(5520) || GetBool(5531))
                {
                    return GetBool(5510);
                }

                return true;
            }, 5510);
            // A set 5510 requires 55100 to be set. f_le_3022 below applies the same rule to 5520
            // and 55200.
            AddConstraint("f_le_3021", () =>
            {
                if (GetBool(5510))
                {
                    return GetBool(55100);
                }

                return true;
            }, 5510);
            AddConstraint("f_le_3022", () =>
            {
                if (GetBool(5520))
                {
                    return GetBool(55200);
                }

                return true;
            }, 5520);
        }     
    }
}
