/*
 * Copies the name, address and contact data of an Exact Online administration into the dossier
 * info, with the legal form converted by the injected mapper. When the chosen fiscal year has a
 * period, that period also becomes the start and end date of the 275.1.A return.
 */
using System.Linq;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.ExactOnline;

namespace Velrorel.Venb.Services.Importers.ExactOnline
{
    /// <summary>
    /// Neemt de bedrijfsgegevens van een Exact Online-administratie over in het dossier, en de
    /// periode van het gekozen boekjaar in de aangifte.
    /// </summary>
    public class ExactOnlineToVenbDossierMapper : IExactOnlineToVenbDossierMapper
    {
        private readonly IExactOnlineBusinessTypeToLegalFormMapper _legalFormMapper;

        public ExactOnlineToVenbDossierMapper(IExactOnlineBusinessTypeToLegalFormMapper legalFormMapper)
        {
            _legalFormMapper = legalFormMapper;
        }

        public void MapExactOnlineBedrijfsgegevensToVenbDossier(IDossierVenb dossier, ExactOnlineBedrijfsGegevens bedrijfsGegevens, int boekjaar)
        {
            var administratie = bedrijfsGegevens.ExactOnlineAdministration;
            var info = dossier.DossierInfoVennootschap;

            // Each text field becomes an empty string rather than null when the administration
            // leaves it blank.
            info.DossierNaam = administratie.Name ?? string.Empty;
            info.Adres = administratie.AddressLine1 ?? string.Empty;
            info.PostCode = administratie.Postcode ?? string.Empty;
            info.Gemeente = administratie.City ?? string.Empty;
            info.TelefoonNr = administratie.Phone ?? string.Empty;
            info.Email = administratie.Email ?? string.Empty;
            info.Website = administratie.HomePage ?? string.Empty;
            // Het btw-nummer (BE0123456789) zonder landcode is het ondernemingsnummer.
            info.NationaalNr = new string((administratie.VATNumber ?? string.Empty).Where(char.IsDigit).ToArray());
            // BusinessType is passed on as it is; how it turns into a legal form is decided by the
            // legal form mapper.
            info.Rechtsvorm = _legalFormMapper.Map(administratie.BusinessType);

            // Years without a period are skipped, and if no year matches, the return keeps the
            // dates it already had.
            var gekozenBoekjaar = bedrijfsGegevens.ExactOnlineBoekjaren.FirstOrDefault(b => b.Boekjaar == boekjaar && b.Periode != null);
            if (gekozenBoekjaar != null)
            {
                dossier.Aangifte2751A.StartDate = gekozenBoekjaar.Periode.Begin;
                dossier.Aangifte2751A.EndDate = gekozenBoekjaar.Periode.Eind;
            }
        }
    }
}
