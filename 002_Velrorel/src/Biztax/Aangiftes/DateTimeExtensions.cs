/*
 * Sorts a bookkeeping-year start date into the old or new system by comparing it with 1 January of
 * Settings.Default.IJR. That boundary is read once, when the class is first used.
 */
using System;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Aangiftes
{
    public static class DateTimeExtensions
    {
        private static readonly DateTime NieuwSysteemDateTime = new DateTime(Settings.Default.IJR, 1, 1);

        public static bool IsOudSysteem(this DateTime startDatumBoekjaar)
        {
            // The two checks complement each other, so every date falls in exactly one system.
            return startDatumBoekjaar < NieuwSysteemDateTime;
        }

        public static bool IsNieuwSysteem(this DateTime startDatumBoekjaar)
        {
            return startDatumBoekjaar >= NieuwSysteemDateTime;
        }
    }
}
