/*
 * Protect accepts the secret as bytes or text and yields bytes; UnProtect accepts bytes or an
 * encoded string and yields text.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    [ComVisible(true)]
    public interface IPasswordService
    {
        byte[] Protect(byte[] pswd);
        byte[] Protect(string pswd);
        string UnProtect(byte[] data);
        string UnProtect(string encodedData);
    }
}
