/*
 * Reads and writes dossier containers as a zip archive passed through the ciphers of
 * VelrorelEncryptor, either to a file or to a Base64 string. Each direction runs fully in memory.
 * Loading decrypts the whole input into a MemoryStream before the base class's Unzip reads it, and
 * saving zips into a MemoryStream before its bytes are encrypted. All operations of one instance
 * reuse the base class's 2048-byte buffer.
 */
using System.IO;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Core;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.DossierContainer
{
    /// <summary>
    /// Same zip layout as the base class, wrapped in the encryption of VelrorelEncryptor.
    /// </summary>
    public class DossierContainerEncryptedLoader : DossierContainerZippedLoader
    {
        private readonly VelrorelEncryptor _velrorelEncryptor;
        protected ICryptoTransform Encryptor => _velrorelEncryptor.Encryptor;
        protected ICryptoTransform Decryptor => _velrorelEncryptor.Decryptor;

        public DossierContainerEncryptedLoader()
        {
            _velrorelEncryptor = new VelrorelEncryptor();
        }

        public override void Load(IDossierContainer container, string filename)
        {
            container.Clear();

            using (var fileStream = File.OpenRead(filename))
            using (var cryptoStream = new CryptoStream(fileStream, Decryptor, CryptoStreamMode.Read))
            using (var memoryStream = new MemoryStream())
            {
                StreamUtils.Copy(cryptoStream, memoryStream, _buffer);
                // Rewinds so Unzip reads the decrypted archive from its first byte.
                memoryStream.Position = 0;
                Unzip(container, memoryStream);
            }
        }

        public override void Save(IDossierContainer container, string filename)
        {
            using (var memoryStream = new MemoryStream())
            {
                Zip(container, memoryStream);
                // The zipped bytes are read back from a new stream positioned at zero, not from
                // the stream Zip wrote to.
                using (var zippedStream = new MemoryStream(memoryStream.ToArray()))
                using (var fileStream = File.Create(filename))
                using (var cryptoStream = new CryptoStream(fileStream, Encryptor, CryptoStreamMode.Write))
                {
                    StreamUtils.Copy(zippedStream, cryptoStream, _buffer);
                }
            }
        }

        public void LoadFromBase64String(IDossierContainer container, string data)
        {
            container.Clear();

            // FromBase64String throws FormatException for text that is not valid Base64, after the
            // container has already been cleared.
            using (var memoryStream = new MemoryStream(System.Convert.FromBase64String(data)))
            using (var cryptoStream = new CryptoStream(memoryStream, Decryptor, CryptoStreamMode.Read))
            using (var unZippedStream = new MemoryStream())
            {
                StreamUtils.Copy(cryptoStream, unZippedStream, _buffer);
                unZippedStream.Position = 0;
                Unzip(container, unZippedStream);
            }
        }

        /// <summary>
        /// Saves to an encrypted Base64 string format.
        /// </summary>
        public string SaveToBase64String(IDossierContainer container)
        {
            using (var memoryStream = new MemoryStream())
            {
                Zip(container, memoryStream);

                using (var zippedStream = new MemoryStream(memoryStream.ToArray()))
                using (var encodedStream = new MemoryStream())
                {
                    // The CryptoStream is closed in its own block so its final block reaches
                    // encodedStream before ToArray reads it; ToArray still works on the closed
                    // MemoryStream.
                    using (var cryptoStream = new CryptoStream(encodedStream, Encryptor, CryptoStreamMode.Write))
                    {
                        StreamUtils.Copy(zippedStream, cryptoStream, _buffer);
                    }
                    return System.Convert.ToBase64String(encodedStream.ToArray());
                }
            }
        }
    }
}
