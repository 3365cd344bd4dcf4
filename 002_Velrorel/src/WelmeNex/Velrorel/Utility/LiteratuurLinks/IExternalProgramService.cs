/*
 * One method that takes a URL string and returns nothing.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.LiteratuurLinks
{
    [ComVisible(true)]
    public interface IExternalProgramService
    {
        void StartInBrowser(string url);
    }
}
