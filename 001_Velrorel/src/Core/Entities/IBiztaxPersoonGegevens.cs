/*
 * Contact data of a person for Biztax: name, function, an address split into street, number, box,
 * postcode, municipality and country, a phone-or-fax number in parts, and email, with CreateCopy.
 */
using System.ComponentModel;
using Velrorel.Core.Domain;

namespace Velrorel.Core.Entities
{
    public interface IBiztaxPersoonGegevens
        : INotifyPropertyChanged
    {
        string Naam { get; set; }

        string VoorNaam { get; set; }

        string Functie { get; set; }

        AddressType AardAdres { get; set; }

        string Straat { get; set; }

        string StraatNummer { get; set; }

        string StraatNummerBus { get; set; }

        string Postcode { get; set; }

        string Gemeente { get; set; }

        Country Land { get; set; }

        /// <summary>
        /// One set of TelefoonOfFax fields is paired with this flag rather than having separate
        /// phone and fax fields.
        /// </summary>
        bool IsTelefoonNummer { get; set; }

        string TelefoonOfFaxLand { get; set; }

        string TelefoonOfFaxZone { get; set; }

        string TelefoonOfFaxLokaalNummer { get; set; }

        string TelefoonOfFaxToetstelNummer { get; set; }

        string Email { get; set; }

        IBiztaxPersoonGegevens CreateCopy();
    }
}
