using System;
using Velrorel.Core.Domain.Rubrieken;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes
{
    /// <summary>
    /// De verkorte vormen die de rijen en bijlagen gebruiken: datums van en naar een
    /// datumrubriek (RubriekHelper) en enums van en naar hun naam (EnumHelper).
    /// </summary>
    public static class BijlageExtensionMethods
    {
        public static DateTime? ToNullDateTime(this DateTime value)
        {
            return RubriekHelper.ToNullDateTime(value);
        }

        public static DateTime ToDateTime(this DateTime? value)
        {
            return RubriekHelper.ToDateTime(value);
        }

        public static T ToEnum<T>(this string value)
        {
            return EnumHelper.ToEnum<T>(value);
        }

        public static string FromEnum<T>(this T value) where T : struct
        {
            return EnumHelper.FromEnum(value);
        }
    }
}
