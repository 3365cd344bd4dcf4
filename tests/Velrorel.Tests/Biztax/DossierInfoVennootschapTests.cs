/*
 * Checks company-data validation through HasErrors, Error and the per-property indexer, where an
 * empty string means the field passes; it also checks the standalone company-number formatter and
 * BIC check.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using WelmeNex.Velrorel.Utility;
using Xunit;

namespace Velrorel.Tests.Biztax
{
    /// <summary>
    /// Company data of a dossier: IBAN (mod 97), BIC of a Belgian bank and company number (KBO)
    /// are checked when filled in; empty fields are left to the list of required fields.
    /// </summary>
    public class DossierInfoVennootschapTests
    {
        [Fact]
        public void FilledInBankAndCompanyNumbersMustPassTheirChecks()
        {
            var info = new DossierInfoVennootschap(LegalForm.LegalFormCode_610);
            Assert.False(info.HasErrors());

            info.RekeningNummerIban = "BE68 5390 0754 7034";
            info.RekeningNummerBic = "GEBABEBB";
            info.NationaalNr = "0123.456.749";
            Assert.False(info.HasErrors());
            Assert.Equal(string.Empty, info.Error);

            // Changing only the IBAN check digits from 68 to 69 makes it fail, and a valid Dutch
            // IBAN is rejected as well.
            info.RekeningNummerIban = "BE69 5390 0754 7034";
            Assert.True(info.HasErrors());
            Assert.NotEqual(string.Empty, info["RekeningNummerIban"]);
            info.RekeningNummerIban = "NL91ABNA0417164300";
            Assert.NotEqual(string.Empty, info["RekeningNummerIban"]);

            info.RekeningNummerBic = "DEUTDEFF";
            Assert.NotEqual(string.Empty, info["RekeningNummerBic"]);

            // This number differs from the valid NationaalNr only in its last digit; its error
            // stays on its own field.
            info.OndernemingsNummerOntbondenVennootschap = "0123.456.748";
            Assert.NotEqual(string.Empty, info["OndernemingsNummerOntbondenVennootschap"]);
            Assert.Equal(string.Empty, info["NationaalNr"]);
        }

        [Fact]
        public void CompanyNumberIsFormattedAsEnteredInTheDossier()
        {
            // Bare digits are padded to ten with a leading zero and grouped with dots, and spaces
            // are dropped. This BE-prefixed value comes back unchanged.
            Assert.Equal("0123.456.749", Formatting.FormatOndernemingsNummer("123456749"));
            Assert.Equal("0123.456.749", Formatting.FormatOndernemingsNummer("0123 456 749"));
            Assert.Equal("BE0123", Formatting.FormatOndernemingsNummer("BE0123"));
            // The BIC check ignores case and accepts eleven characters, but not seven.
            Assert.True(Validation.IsValidBeBic("gebabebbxxx"));
            Assert.False(Validation.IsValidBeBic("GEBABEB"));
        }
    }
}
