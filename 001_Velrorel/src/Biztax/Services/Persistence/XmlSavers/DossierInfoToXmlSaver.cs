/*
 * Writes a dossier's company data as child text elements of the given element, in a fixed order
 * starting with dossierId. Strings are copied directly, the two tax amounts are formatted with the
 * invariant culture, and land, rechtsvorm, adrestype, bedrijfssector and rpr use each value's
 * parameterless ToString.
 */
using Velrorel.Core.Entities;
using System.Xml;
using System.Globalization;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers
{
    public class DossierInfoToXmlSaver : XmlSaverBase<IDossierInfoVennootschap>
    {
        #region Constructor
        public DossierInfoToXmlSaver()
        {
        } 
        #endregion

        #region override (XmlSaverBase<IDossierInfoVennootschap>)
        public override void Save(IDossierInfoVennootschap biztaxBijlagen, XmlElement element)
        {
            AddTo(element, CreateXmlElement("dossierId", biztaxBijlagen.DossierId));
            AddTo(element, CreateXmlElement("naam", biztaxBijlagen.DossierNaam));
            AddTo(element, CreateXmlElement("postcode", biztaxBijlagen.PostCode));
            AddTo(element, CreateXmlElement("adres", biztaxBijlagen.Adres));
            AddTo(element, CreateXmlElement("gemeente", biztaxBijlagen.Gemeente));
            AddTo(element, CreateXmlElement("land", biztaxBijlagen.Land.ToString()));
            AddTo(element, CreateXmlElement("telefoonnr", biztaxBijlagen.TelefoonNr));
            AddTo(element, CreateXmlElement("nationaalnr", biztaxBijlagen.NationaalNr));         
            // Here and for financielerekening (RekeningNummerIban), bic and gsm, the element name
            // differs from the property it holds, so readers must map by these element names.
            AddTo(element, CreateXmlElement("zonderVereffeningOntbondenVennootschap", biztaxBijlagen.OndernemingsNummerOntbondenVennootschap));

            AddTo(element, CreateXmlElement("financielerekening", biztaxBijlagen.RekeningNummerIban));
            AddTo(element, CreateXmlElement("memo", biztaxBijlagen.Memo));
            // Invariant formatting keeps the decimal separator a point on every locale, so an
            // amount of 1234.5 is written as "1234.5", not "1234,5", and reads back the same
            // anywhere.
            AddTo(element, CreateXmlElement("belasting", biztaxBijlagen.TotaleBelasting.ToString(CultureInfo.InvariantCulture)));
            AddTo(element, CreateXmlElement("belastingVorigAjr", biztaxBijlagen.BelastingVorigAanslagjaar.ToString(CultureInfo.InvariantCulture)));
            AddTo(element, CreateXmlElement("gsm", biztaxBijlagen.GsmNr));
            AddTo(element, CreateXmlElement("bic", biztaxBijlagen.RekeningNummerBic));
            AddTo(element, CreateXmlElement("email", biztaxBijlagen.Email));
            AddTo(element, CreateXmlElement("website", biztaxBijlagen.Website));

            // Parameterless ToString depends on each value's own type; for an enum it produces the
            // member name.
            AddTo(element, CreateXmlElement("rechtsvorm", biztaxBijlagen.Rechtsvorm.ToString()));
            AddTo(element, CreateXmlElement("adrestype", biztaxBijlagen.AdresType.ToString()));
            AddTo(element, CreateXmlElement("bedrijfssector", biztaxBijlagen.BedrijfsSector.ToString()));
            AddTo(element, CreateXmlElement("rpr", biztaxBijlagen.RechtsPersonenRegister.ToString()));
            AddTo(element, CreateXmlElement("huisnummer", biztaxBijlagen.HuisNummer));
            AddTo(element, CreateXmlElement("huisnummerbus", biztaxBijlagen.HuisNummerBus));
        } 
        #endregion

    }
}
