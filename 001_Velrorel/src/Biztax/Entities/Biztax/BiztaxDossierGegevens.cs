/*
 * Plain data holder with settable properties and no behaviour. It groups a dossier's name, number,
 * IBAN, BIC and address strings with a LegalForm Rechtsvorm and the IsRechtsvormInBiztaxFound
 * flag.
 */
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Entities.Biztax
{
    public class BiztaxDossierGegevens
    {
        public string DossierNaam { get; set; }

        public string Ondernemingsnummer { get; set; }

        public string RekeningNummerIBan { get; set; }

        public string Bic { get; set; }

        public string Straat { get; set; }

        public string Huisnummer { get; set; }

        public string Postcode { get; set; }

        public bool IsRechtsvormInBiztaxFound { get; set; }

        public LegalForm Rechtsvorm { get; set; }

        public string OndernemingsNummerOntbondenVennootschap { get; set; }
    }
}
