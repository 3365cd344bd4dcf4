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
        /// those in AangifteRpbAssertionsProvider. f_le_3021 is registered twice, once for each
        /// extra rubriek.
        /// </summary>
        protected override void Hook()
        {
            HookConstraint("f_le_3010", new[] { 5101, 5103 });
            HookConstraint("f_le_3012", new[] { 5121, 5123 });
            HookConstraint("f_le_3015", new[] { 5001, 5002 });
            HookConstraint("f_le_3016", new[] { 5003, 5004 });
            HookConstraint("f_rle_3017", new[] { 5031, 5032 });
            HookConstraint("f_rle_3018", new[] { 5041, 5042 });
            HookConstraint("f_le_3023", new[] { 5110, 5111, 5112 });
            HookConstraint("f_rle_3101", new[] { 5401, 5402 });
            HookConstraint("f_rle_3102", new[] { 5411, 5412 });
            HookConstraint("f_rle_3103", new[] { 5421, 5422 });
            HookConstraint("f_rle_3104", new[] { 5431, 5432 });
            HookConstraint("f_rle_3105", new[] { 5441, 5442 });
            HookConstraint("f_rle_3106", new[] { 5451, 5452 });
            HookConstraint("f_le_3020", new[] { 5510, 5520, 5531 });
            HookConstraint("f_le_3021", new[] { 5510, 55100 });
            HookConstraint("f_le_3021", new[] { 5510, 55200 });
        }
    }
}
