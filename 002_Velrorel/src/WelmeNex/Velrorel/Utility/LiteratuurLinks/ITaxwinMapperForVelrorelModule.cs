/*
 * Maps a rubriek number string to a URL string.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.LiteratuurLinks
{
    [ComVisible(true)]
    public interface ITaxwinMapperForVelrorelModule
    {
        string GetTaxwinUrl(string rubriekNummer);
    }
}
