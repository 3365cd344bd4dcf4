/*
 * Single void method taking a full rubriek number string.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.LiteratuurLinks
{
    [ComVisible(true)]
    public interface ITaxwinService
    {
        void GoToTaxwin(string rubriekNummerFull);
    }
}
