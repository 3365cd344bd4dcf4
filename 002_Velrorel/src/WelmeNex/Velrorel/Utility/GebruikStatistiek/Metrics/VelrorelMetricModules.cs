/*
 * Six COM-visible module identifiers numbered 0 to 5, with Pb as the default zero value.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek.Metrics
{
    [ComVisible(true)]
    public enum VelrorelMetricModules
    {
        Pb = 0,
        Belimp = 1,
        Venb = 2,
        BniVen = 3,
        Rpb = 4,
        Simulaties = 5
    }
}
