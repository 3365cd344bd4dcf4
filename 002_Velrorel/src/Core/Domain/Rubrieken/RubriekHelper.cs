using System;

namespace Velrorel.Core.Domain.Rubrieken
{
    /// <summary>
    /// Een datumrubriek bewaart een gewone DateTime; default(DateTime) staat voor "geen datum".
    /// </summary>
    public static class RubriekHelper
    {
        public static DateTime? ToNullDateTime(DateTime value)
        {
            return value == default(DateTime) ? null : value;
        }

        public static DateTime ToDateTime(DateTime? value)
        {
            return value ?? default(DateTime);
        }
    }
}
