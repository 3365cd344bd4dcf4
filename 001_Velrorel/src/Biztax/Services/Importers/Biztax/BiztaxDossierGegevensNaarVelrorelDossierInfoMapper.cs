/*
 * Converts the BizTax dossier data into the program's own dossier object, copying each field and
 * replacing null text with an empty string so none of the copied text fields is null.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Importers.Biztax
{
    public class BiztaxDossierGegevensNaarVelrorelDossierInfoMapper : IBiztaxDossierGegevensNaarVelrorelDossierInfoMapper
    {
        public IDossierInfoVennootschap Map(BiztaxDossierGegevens biztaxgegevens)
        {
            // The object initializer runs after the constructor, so the source's Rechtsvorm is the
            // value left in that property. A null argument throws on the first property read.
            return new DossierInfoVennootschap(LegalForm.LegalFormCode_610)
            {
                Adres = biztaxgegevens.Straat ?? string.Empty,
                HuisNummer = biztaxgegevens.Huisnummer ?? string.Empty,
                PostCode = biztaxgegevens.Postcode ?? string.Empty,
                DossierNaam = biztaxgegevens.DossierNaam ?? string.Empty,
                RekeningNummerIban = biztaxgegevens.RekeningNummerIBan ?? string.Empty,
                NationaalNr = biztaxgegevens.Ondernemingsnummer ?? string.Empty,
                Rechtsvorm = biztaxgegevens.Rechtsvorm,
                RekeningNummerBic = biztaxgegevens.Bic ?? string.Empty,
                OndernemingsNummerOntbondenVennootschap = biztaxgegevens.OndernemingsNummerOntbondenVennootschap ?? string.Empty
            };
        }
    }
}
