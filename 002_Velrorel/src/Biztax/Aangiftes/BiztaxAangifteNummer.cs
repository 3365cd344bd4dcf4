/*
 * Maps each supported annex number to the base name string used for it. The class holds no state;
 * its parameterless constructor does nothing, and all the work is in the static GetBaseName
 * lookup.
 */
using System;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Aangiftes
{
    public class BiztaxAangifteNummer
    {
        public BiztaxAangifteNummer() { }

        /// <summary>
        /// Most names are the enum member without its "Aangifte" prefix. A few differ:
        /// Aangifte2751A gives "275.1.A", Aangifte204_3 gives "204.3" and AangifteConventions gives
        /// "CONVENTIONS". Supporting another annex number means adding a case here.
        /// </summary>
        public static string GetBaseName(BiztaxAangifteNummers aangifte)
        {
            switch (aangifte)
            {
                case BiztaxAangifteNummers.Aangifte2751A:
                    return "275.1.A";
                case BiztaxAangifteNummers.Aangifte2765A:
                    return "276.5.A";
                case BiztaxAangifteNummers.Aangifte204_3:
                    return "204.3";
                case BiztaxAangifteNummers.Aangifte275LF:
                    return "275LF";
                case BiztaxAangifteNummers.Aangifte275A:
                    return "275A";
                case BiztaxAangifteNummers.Aangifte275Inno:
                    return "275Inno";
                case BiztaxAangifteNummers.Aangifte275B:
                    return "275B";
                case BiztaxAangifteNummers.Aangifte275K:
                    return "275K";
                case BiztaxAangifteNummers.Aangifte276K:
                    return "276K";
                case BiztaxAangifteNummers.Aangifte276N:
                    return "276N";
                case BiztaxAangifteNummers.Aangifte276P:
                    return "276P";
                case BiztaxAangifteNummers.Aangifte275C:
                    return "275C";
                case BiztaxAangifteNummers.Aangifte275F:
                    return "275F";
                case BiztaxAangifteNummers.Aangifte275P:
                    return "275P";
                case BiztaxAangifteNummers.Aangifte275R:
                    return "275R";
                case BiztaxAangifteNummers.Aangifte275U:
                    return "275U";
                case BiztaxAangifteNummers.Aangifte275W:
                    return "275W";
                case BiztaxAangifteNummers.Aangifte276T:
                    return "276T";
                case BiztaxAangifteNummers.Aangifte276W1:
                    return "276W1";
                case BiztaxAangifteNummers.Aangifte276W2:
                    return "276W2";
                case BiztaxAangifteNummers.Aangifte276W3:
                    return "276W3";
                case BiztaxAangifteNummers.Aangifte276W4:
                    return "276W4";
                case BiztaxAangifteNummers.Aangifte328K:
                    return "328K";
                case BiztaxAangifteNummers.Aangifte328L:
                    return "328L";
                case BiztaxAangifteNummers.Aangifte275COV:
                    return "275COV";
                case BiztaxAangifteNummers.Aangifte274APT8:
                    return "274APT8";
                case BiztaxAangifteNummers.Aangifte274APT9:
                    return "274APT9";
                case BiztaxAangifteNummers.AangifteConventions:
                    return "CONVENTIONS";
                case BiztaxAangifteNummers.Aangifte275SE:
                    return "275SE";
                // Any enum value without a case ends here, including values not named in the enum.
                // It throws a plain Exception instead of returning null, so callers get no
                // fallback name.
                default:
                    throw new Exception("Fiscale Aangifte link niet gevonden");
            }
        }

    }
}
