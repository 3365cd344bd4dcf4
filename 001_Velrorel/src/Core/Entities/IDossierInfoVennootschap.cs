using System.ComponentModel;
using Velrorel.Core.Domain;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.Entities
{
    /// <summary>
    /// Dit was vroeger alsnog ongeveer GebruikerInterface
    /// </summary>
    public interface IDossierInfoVennootschap
        : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// The type implements IDataErrorInfo, so WPF bindings with ValidatesOnDataErrors read
        /// per-property errors. HasErrors() is a separate method.
        /// </summary>
        string DossierId { get; set; }
        string DossierNaam { get; set; }
        string Email { get; set; }

        /// <summary>
        /// het totale bedrag van de belasting
        /// te betalen ingevuld in tiebackstore,
        /// zie blz "8/9/2012 10:32" van lifetime tieback startstore
        /// </summary>
        double TotaleBelasting { get; set; }

        /// <summary>
        /// de belasting vorig aanslagjaar
        /// 8/8/2012 9:55 - later bijgevoegd,
        /// wordt gebruikt om hoofdaangifte te renderen.
        /// </summary>
        double BelastingVorigAanslagjaar { get; set; }

        // van iets in sofiskbank gehanteerd was
        // nu alleszins ook in historie.rpt gebruikt
        bool NieuwDossier { get; set; }

        /// <summary>
        /// Dossier is a third string beside DossierId and DossierNaam.
        /// </summary>
        string Dossier { get; set; }
        string Adres { get; set; }
        string PostCode { get; set; }
        string Gemeente { get; set; }
        /// <summary>
        /// Same Country type as Land on IBiztaxPersoonGegevens.
        /// </summary>
        Country Land { get; set; }
        string TelefoonNr { get; set; }
        string GsmNr { get; set; }
        string NationaalNr { get; set; }

        string OndernemingsNummerOntbondenVennootschap { get; set; }

        /// <summary>
        /// IBAN and BIC are kept in two separate strings.
        /// </summary>
        string RekeningNummerIban { get; set; }
        string RekeningNummerBic { get; set; }
        string Memo { get; set; }
        string Website { get; set; }

        /// <summary>
        /// These enum-typed fields use types from Velrorel.Core.Domain, so their default is the first
        /// member of each type.
        /// </summary>
        LegalForm Rechtsvorm { get; set; }
        AddressType AdresType { get; set; }

        EntityIndustrySector BedrijfsSector { get; set; }
        CommercialCourt RechtsPersonenRegister { get; set; }

        /// <summary>
        /// 9/10/2012 10:57 toegevoegd voor editeerbaarheid
        /// omwille ook van conversie toegelaten.
        /// </summary>
        string HuisNummer { get; set; }
        /// <summary>
        /// 9/10/2012 10:57 toegevoegd voor editeerbaarheid
        /// omwille ook van conversie toegelaten.
        /// </summary>
        string HuisNummerBus { get; set; }

        /// <summary>
        /// 1/11/2012 11:40 voor validatie voor export ontbonden venn. naar bizatx
        /// </summary>        
        bool HasErrors();
    }
}
