/*
 * Enumerates the Biztax aangifte forms known to the application, from Aangifte204_3 through
 * VerworpenUitgaven.
 */
namespace Velrorel.Core.Domain.Biztax
{
    public enum BiztaxAangifteNummers
    {
        /// <summary>
        /// No member has an explicit value, so values follow declaration order: Aangifte204_3 is 0
        /// and VerworpenUitgaven is 29, and inserting a member shifts every later value.
        /// </summary>
        Aangifte204_3,
        Aangifte275A,
        Aangifte275B,
        Aangifte275K,
        Aangifte276K,
        Aangifte276N,
        Aangifte276P,
        Aangifte275SE,
        Aangifte275C,
        Aangifte275F,
        Aangifte275P,
        Aangifte275R,
        Aangifte275U,
        Aangifte275W,
        Aangifte276T,
        Aangifte276W1,
        Aangifte276W2,
        Aangifte276W3,
        Aangifte276W4,
        Aangifte328K,
        Aangifte328L,
        Aangifte275COV,
        Aangifte274APT8,
        Aangifte274APT9,
        AangifteConventions,
        Aangifte275LF,
        Aangifte275Inno,
        Aangifte2751A,
        Aangifte2765A,
        VerworpenUitgaven
    }
}
