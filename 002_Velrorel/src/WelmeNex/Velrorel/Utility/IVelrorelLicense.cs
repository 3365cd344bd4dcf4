/*
 * Three settable int properties, two FromString overloads taking one string or three, each
 * returning bool, and a parameterless IsValid check.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public interface IVelrorelLicense
    {
        int K { get; set; }
        int L { get; set; }
        int M { get; set; }

        bool FromString(string license);
        bool FromString(string strK, string strL, string strM);
        bool IsValid();
    }
}
