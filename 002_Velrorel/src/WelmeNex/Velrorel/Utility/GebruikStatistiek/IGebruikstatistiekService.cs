/*
 * Single generic Process method that accepts a statistic of any type, with no constraint on T.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.GebruikStatistiek
{
    [ComVisible(true)]
    public interface IGebruikstatistiekService
    {
        void Process<T>(T stat);
    }

}
