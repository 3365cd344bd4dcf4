using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// Keeps a password (the Exact Online one in the settings) readable only for the Windows user
    /// who stored it: DPAPI with the user's key. The string form is Base64.
    /// </summary>
    [ComVisible(true)]
    public class PasswordService : IPasswordService
    {
        public byte[] Protect(byte[] pswd)
        {
            return ProtectedData.Protect(pswd, null, DataProtectionScope.CurrentUser);
        }

        public byte[] Protect(string pswd)
        {
            return Protect(Encoding.UTF8.GetBytes(pswd ?? string.Empty));
        }

        public string UnProtect(byte[] data)
        {
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(data, null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// An empty value gives an empty password.
        /// </summary>
        public string UnProtect(string encodedData)
        {
            return string.IsNullOrEmpty(encodedData) ? string.Empty : UnProtect(Convert.FromBase64String(encodedData));
        }
    }
}
