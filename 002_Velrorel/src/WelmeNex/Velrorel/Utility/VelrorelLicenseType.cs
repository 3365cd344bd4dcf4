/*
 * License kinds with explicit, non-sequential values. Declaration order is not numeric order, and
 * only Unlicensed is 0, the default.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public enum VelrorelLicenseType {
        Unlicensed = 0,
        Belimp = 222,
        Plus = 100,
        Prof = 110,
        Net = 111,
        ProfNoBiztax = 310,
        NetNoBiztax = 311,
        Alles = 411
    }
}
