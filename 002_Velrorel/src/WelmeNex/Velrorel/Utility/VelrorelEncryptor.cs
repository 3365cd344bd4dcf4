using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// Encryption of the dossier container file (AES). The encoded strings of the settings
    /// (ApiKey) are not decoded in this build: DecodeString gives an empty string.
    /// </summary>
    [ComVisible(true)]
    public class VelrorelEncryptor
    {
        private readonly byte[] _key;
        private readonly byte[] _iv;

        public VelrorelEncryptor()
        {
            using (var derive = new Rfc2898DeriveBytes("Velrorel dossier", Encoding.UTF8.GetBytes("VelrorelDossierContainer"), 1000))
            {
                _key = derive.GetBytes(32);
                _iv = derive.GetBytes(16);
            }
        }

        public ICryptoTransform Encryptor
        {
            get { return CreateAes().CreateEncryptor(); }
        }

        public ICryptoTransform Decryptor
        {
            get { return CreateAes().CreateDecryptor(); }
        }

        private Aes CreateAes()
        {
            var aes = Aes.Create();
            aes.Key = _key;
            aes.IV = _iv;
            return aes;
        }

        /// <summary>
        /// The stored value stays hidden: no decoder is part of this build.
        /// </summary>
        public string DecodeString(string encoded)
        {
            return string.Empty;
        }
    }
}
