/*
 * Validates a Rubriek that holds a file path by setting two keyed errors on it: one for a missing
 * file and one for a file over a byte limit.
 */
using System.IO;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public class BijlageHelperMethods
    {

        public static void CheckValidFileRubriek(Rubriek<string> rubriek, int maxFileSize = 5000000)
        {
            string filePath = rubriek.Value;

            // An empty or null path sets both error keys to empty, so an unused field is not
            // reported.
            if (string.IsNullOrEmpty(filePath))
            {
                rubriek.SetError("invalid_file", string.Empty);
                rubriek.SetError("filesize", string.Empty);
            }
            else
            {
                bool fileExists = File.Exists(filePath);
                rubriek.SetError("invalid_file", fileExists ? string.Empty : Aangifte274APT8.BestandBestaatNiet);

                if (fileExists)
                {
                    var file = new FileInfo(filePath);
                    var fileSize = file.Length;
                    // FileInfo.Length is in bytes and the limit is inclusive: with the default,
                    // 5,000,000 bytes passes and 5,000,001 sets BestandTeGroot.
                    rubriek.SetError("filesize", fileSize <= maxFileSize ? string.Empty : Aangifte274APT8.BestandTeGroot);
                }
                else
                {
                    // A missing file reports only invalid_file; the size key is emptied so it does
                    // not keep an error from an earlier path.
                    rubriek.SetError("filesize", string.Empty);
                }
            }
        }
    }
}
