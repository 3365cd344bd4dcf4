/*
 * Links each named constraint to the rubriek ids whose value changes trigger a re-check. The names
 * and ids pair with the constraints registered in AangifteRpbAssertionsProvider. The
 * isBiztaxEnabled flag is only passed on to the base class.
 */
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Rpb.Entities.Aangifte
{
    public class AangifteRpbAssertionHooksProvider : AangifteAangifteAssertionHookProviderBase
    {
        public AangifteRpbAssertionHooksProvider(bool isBiztaxEnabled) : base(isBiztaxEnabled)
        {
        }

        /// <summary>
        /// Each constraint name links to the rubrieken whose change re-checks it. Names must match
        /// those in AangifteRpbAssertionsProvider. f_le_3021 and f_le_3022 each take one
        /// extra rubriek.
        /// </summary>
        protected override void Hook()
        {
            HookConstraint("f_le_3010", 5101, 5103);
            HookConstraint("f_le_3012", 5121, 5123);
            HookConstraint("f_le_3015", 5001, 5002);
            HookConstraint("f_le_3016", 5003, 5004);
            HookConstraint("f_rle_3017", 5031, 5032);
            HookConstraint("f_rle_3018", 5041, 5042);
            // 5110 is hooked as well as 5111 and 5112 because the f_le_3023 check compares 5110
            // against their sum.
            HookConstraint("f_le_3023", 5110, 5111, 5112);
            HookConstraint("f_rle_3101", 5401, 5402);
            HookConstraint("f_rle_3102", 5411, 5412);
            HookConstraint("f_rle_3103", 5421, 5422);
            HookConstraint("f_rle_3104", 5431, 5432);
            HookConstraint("f_rle_3105", 5441, 5442);
            HookConstraint("f_rle_3106", 5451, 5452);
            // These are the three rubrieken whose flags the f_le_3020 condition reads, so a change
            // to any of them re-checks it.
            HookConstraint("f_le_3020", 5510, 5520, 5531);
            HookConstraint("f_le_3021", 5510, 55100);
            HookConstraint("f_le_3022", 5520, 55200);
        }
    }
}
