/*
 * Writes a contact person's details as fifteen child text elements of the given element, in the
 * fixed order below. Most values are copied as strings; aardAdres uses the value's parameterless
 * ToString, and isTelefoonNummer is formatted with the invariant culture so its text does not
 * depend on the machine locale.
 */
using Velrorel.Core.Entities;
using System.Xml;
using System.Globalization;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public class BiztaxPersoonGegevensToXmlSaver : XmlSaverBase<IBiztaxPersoonGegevens>
    {
        #region Constructor
        public BiztaxPersoonGegevensToXmlSaver()
        {
        } 
        #endregion

        #region override (XmlSaverBase<IBiztaxPersoonGegevens>)
        public override void Save(IBiztaxPersoonGegevens biztaxBijlagen, XmlElement element)
        {
            AddTo(element, CreateXmlElement("naam", biztaxBijlagen.Naam));
            AddTo(element, CreateXmlElement("voornaam", biztaxBijlagen.VoorNaam));
            AddTo(element, CreateXmlElement("functie", biztaxBijlagen.Functie));
            AddTo(element, CreateXmlElement("straat", biztaxBijlagen.Straat));
            AddTo(element, CreateXmlElement("straatNummer", biztaxBijlagen.StraatNummer));
            AddTo(element, CreateXmlElement("straatNummerBus", biztaxBijlagen.StraatNummerBus));
            AddTo(element, CreateXmlElement("aardAdres", biztaxBijlagen.AardAdres.ToString()));
            AddTo(element, CreateXmlElement("postcode", biztaxBijlagen.Postcode));
            AddTo(element, CreateXmlElement("gemeente", biztaxBijlagen.Gemeente));
            AddTo(element, CreateXmlElement("isTelefoonNummer", biztaxBijlagen.IsTelefoonNummer.ToString(CultureInfo.InvariantCulture)));
            // The four telefoon elements are filled from the TelefoonOfFax properties, so a reader
            // must map these element names to those properties rather than match on property
            // names.
            AddTo(element, CreateXmlElement("telefoonLand", biztaxBijlagen.TelefoonOfFaxLand));
            AddTo(element, CreateXmlElement("telefoonZone", biztaxBijlagen.TelefoonOfFaxZone));
            AddTo(element, CreateXmlElement("telefoonLokaalNummer", biztaxBijlagen.TelefoonOfFaxLokaalNummer));
            AddTo(element, CreateXmlElement("telefoonToestelNummer", biztaxBijlagen.TelefoonOfFaxToetstelNummer));
            AddTo(element, CreateXmlElement("email", biztaxBijlagen.Email));
        } 
        #endregion
    }    
}
