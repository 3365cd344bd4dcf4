using System.Security.Cryptography;
using System.Text;

namespace WelmeNex.Velrorel.Utility
{
    /// <summary>
    /// Versleuteling van de versleutelde dossiercontainer (DossierContainerEncryptedLoader):
    /// AES-256 (CBC, PKCS7) met een sleutel en IV afgeleid van een vaste formaatnaam.
    /// Elke aanvraag geeft een nieuwe transform, want een CryptoStream sluit zijn transform af.
    /// </summary>
    public class VelrorelEncryptor
    {
        private const string Formaat = "Velrorel.DossierContainer";
        private static readonly byte[] Zout = Encoding.ASCII.GetBytes("VelrorelDossier");

        private readonly byte[] _key;
        private readonly byte[] _iv;

        public VelrorelEncryptor()
        {
            using (var afleiding = new Rfc2898DeriveBytes(Formaat, Zout, 1000))
            {
                _key = afleiding.GetBytes(32);
                _iv = afleiding.GetBytes(16);
            }
        }

        public ICryptoTransform Encryptor
        {
            get
            {
                return CreateAes().CreateEncryptor();
            }
        }

        public ICryptoTransform Decryptor
        {
            get
            {
                return CreateAes().CreateDecryptor();
            }
        }

        private Aes CreateAes()
        {
            var aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = _key;
            aes.IV = _iv;
            return aes;
        }
    }
}
