/*
 * Holds the identification and contact data of a dossier's company as plain properties, each of
 * which raises PropertyChanged on every set. Four fields, listed in GevalideerdeVelden, are
 * checked on demand. The string indexer returns the message for one field, Error joins the
 * messages of all four, and HasErrors tells whether any message exists. Validation runs only when
 * these are read, never in a setter, so an invalid value is stored as given.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Entities
{
    /// <summary>
    /// The identification of the company of a dossier. A filled-in IBAN, BIC or company number
    /// that does not pass its check is reported through IDataErrorInfo and HasErrors; an empty
    /// one is not (the checker lists the required fields).
    /// </summary>
    [Serializable]
    public class DossierInfoVennootschap : IDossierInfoVennootschap
    {
        /// <summary>
        /// Names of the checked properties, in the order Error lists their messages. Each name must
        /// match a case of the indexer; a name without a case yields no message and is never
        /// reported.
        /// </summary>
        private static readonly string[] GevalideerdeVelden =
            {"NationaalNr", "OndernemingsNummerOntbondenVennootschap", "RekeningNummerIban", "RekeningNummerBic"};

        /// <summary>
        /// String fields start empty rather than null, so a new object reads as not filled in. A
        /// setter can still store null, which IsIngevuld also treats as empty.
        /// </summary>
        private string _dossierId = string.Empty;
        private string _dossierNaam = string.Empty;
        private string _email = string.Empty;
        private double _totaleBelasting;
        private double _belastingVorigAanslagjaar;
        private bool _nieuwDossier;
        private string _dossier = string.Empty;
        private string _adres = string.Empty;
        private string _postCode = string.Empty;
        private string _gemeente = string.Empty;
        /// <summary>
        /// Enum fields start at their type's zero value until set; only the legal form is given by
        /// the constructor.
        /// </summary>
        private Country _land;
        private string _telefoonNr = string.Empty;
        private string _gsmNr = string.Empty;
        private string _nationaalNr = string.Empty;
        private string _ondernemingsNummerOntbondenVennootschap = string.Empty;
        private string _rekeningNummerIban = string.Empty;
        private string _rekeningNummerBic = string.Empty;
        private string _memo = string.Empty;
        private string _website = string.Empty;
        private LegalForm _rechtsvorm;
        private AddressType _adresType;
        private EntityIndustrySector _bedrijfsSector;
        private CommercialCourt _rechtsPersonenRegister;
        private string _huisNummer = string.Empty;
        private string _huisNummerBus = string.Empty;

        /// <summary>
        /// NonSerialized keeps subscribers out of a serialized copy. After deserialization the
        /// event is null until something subscribes again, and until then NotifyOfPropertyChange
        /// raises nothing.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each product starts its dossiers with its own legal form (Venb 610, BniVen 030, Rpb 017).
        /// </summary>
        public DossierInfoVennootschap(LegalForm rechtsvorm)
        {
            // The legal form is set at construction but can be changed later through Rechtsvorm,
            // which then notifies.
            _rechtsvorm = rechtsvorm;
        }

        public string DossierId
        {
            get { return _dossierId; }
            // Every setter stores the value and raises PropertyChanged with its property name as a
            // literal string, even when the value did not change. Renaming a property must also
            // update that string, or listeners stop hearing of it.
            set { _dossierId = value; NotifyOfPropertyChange("DossierId"); }
        }

        public string DossierNaam
        {
            get { return _dossierNaam; }
            set { _dossierNaam = value; NotifyOfPropertyChange("DossierNaam"); }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; NotifyOfPropertyChange("Email"); }
        }

        public double TotaleBelasting
        {
            get { return _totaleBelasting; }
            set { _totaleBelasting = value; NotifyOfPropertyChange("TotaleBelasting"); }
        }

        public double BelastingVorigAanslagjaar
        {
            get { return _belastingVorigAanslagjaar; }
            set { _belastingVorigAanslagjaar = value; NotifyOfPropertyChange("BelastingVorigAanslagjaar"); }
        }

        public bool NieuwDossier
        {
            get { return _nieuwDossier; }
            set { _nieuwDossier = value; NotifyOfPropertyChange("NieuwDossier"); }
        }

        public string Dossier
        {
            get { return _dossier; }
            set { _dossier = value; NotifyOfPropertyChange("Dossier"); }
        }

        public string Adres
        {
            get { return _adres; }
            set { _adres = value; NotifyOfPropertyChange("Adres"); }
        }

        public string PostCode
        {
            get { return _postCode; }
            set { _postCode = value; NotifyOfPropertyChange("PostCode"); }
        }

        public string Gemeente
        {
            get { return _gemeente; }
            set { _gemeente = value; NotifyOfPropertyChange("Gemeente"); }
        }

        public Country Land
        {
            get { return _land; }
            set { _land = value; NotifyOfPropertyChange("Land"); }
        }

        public string TelefoonNr
        {
            get { return _telefoonNr; }
            set { _telefoonNr = value; NotifyOfPropertyChange("TelefoonNr"); }
        }

        public string GsmNr
        {
            get { return _gsmNr; }
            set { _gsmNr = value; NotifyOfPropertyChange("GsmNr"); }
        }

        /// <summary>
        /// The company number (ondernemingsnummer), e.g. "0123.456.749".
        /// </summary>
        public string NationaalNr
        {
            get { return _nationaalNr; }
            set { _nationaalNr = value; NotifyOfPropertyChange("NationaalNr"); }
        }

        public string OndernemingsNummerOntbondenVennootschap
        {
            get { return _ondernemingsNummerOntbondenVennootschap; }
            set { _ondernemingsNummerOntbondenVennootschap = value; NotifyOfPropertyChange("OndernemingsNummerOntbondenVennootschap"); }
        }

        public string RekeningNummerIban
        {
            get { return _rekeningNummerIban; }
            set { _rekeningNummerIban = value; NotifyOfPropertyChange("RekeningNummerIban"); }
        }

        public string RekeningNummerBic
        {
            get { return _rekeningNummerBic; }
            set { _rekeningNummerBic = value; NotifyOfPropertyChange("RekeningNummerBic"); }
        }

        public string Memo
        {
            get { return _memo; }
            set { _memo = value; NotifyOfPropertyChange("Memo"); }
        }

        public string Website
        {
            get { return _website; }
            set { _website = value; NotifyOfPropertyChange("Website"); }
        }

        public LegalForm Rechtsvorm
        {
            get { return _rechtsvorm; }
            set { _rechtsvorm = value; NotifyOfPropertyChange("Rechtsvorm"); }
        }

        public AddressType AdresType
        {
            get { return _adresType; }
            set { _adresType = value; NotifyOfPropertyChange("AdresType"); }
        }

        public EntityIndustrySector BedrijfsSector
        {
            get { return _bedrijfsSector; }
            set { _bedrijfsSector = value; NotifyOfPropertyChange("BedrijfsSector"); }
        }

        public CommercialCourt RechtsPersonenRegister
        {
            get { return _rechtsPersonenRegister; }
            set { _rechtsPersonenRegister = value; NotifyOfPropertyChange("RechtsPersonenRegister"); }
        }

        public string HuisNummer
        {
            get { return _huisNummer; }
            set { _huisNummer = value; NotifyOfPropertyChange("HuisNummer"); }
        }

        public string HuisNummerBus
        {
            get { return _huisNummerBus; }
            set { _huisNummerBus = value; NotifyOfPropertyChange("HuisNummerBus"); }
        }

        /// <summary>
        /// The message for one field, empty when the field is empty or valid.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                // A checked field yields a message only when it is filled in and rejected by its
                // Validation check. For example, an IBAN of only spaces counts as empty and gives
                // string.Empty, while a non-blank IBAN that fails IsValidBeIBAN gives
                // Messages.OngeldigIbanNummer.
                switch (columnName)
                {
                    case "NationaalNr":
                        return IsIngevuld(NationaalNr) && !Validation.IsValidOndernemingsNummer(NationaalNr) ? Messages.OngeldigOndernemingsnummer : string.Empty;
                    // The company number of the dissolved company uses the same check and message
                    // as NationaalNr.
                    case "OndernemingsNummerOntbondenVennootschap":
                        return IsIngevuld(OndernemingsNummerOntbondenVennootschap) && !Validation.IsValidOndernemingsNummer(OndernemingsNummerOntbondenVennootschap) ? Messages.OngeldigOndernemingsnummer : string.Empty;
                    case "RekeningNummerIban":
                        return IsIngevuld(RekeningNummerIban) && !Validation.IsValidBeIBAN(RekeningNummerIban) ? Messages.OngeldigIbanNummer : string.Empty;
                    case "RekeningNummerBic":
                        return IsIngevuld(RekeningNummerBic) && !Validation.IsValidBeBic(RekeningNummerBic) ? Messages.OngeldigBic : string.Empty;
                    // Any other name, including unchecked properties such as Email or a misspelt
                    // name, has no message.
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// The messages of all invalid fields, one per line.
        /// </summary>
        public string Error
        {
            // Reads the indexer for each field in GevalideerdeVelden order and keeps the non-blank
            // messages. With an invalid IBAN and an invalid BIC the result is two lines, IBAN
            // first; with no invalid field it is an empty string.
            get { return string.Join(Environment.NewLine, GevalideerdeVelden.Select(veld => this[veld]).Where(IsIngevuld)); }
        }

        public bool HasErrors()
        {
            // Uses the same test as Error but stops at the first field that has a message. Each
            // call revalidates the current values.
            return GevalideerdeVelden.Any(veld => IsIngevuld(this[veld]));
        }

        private static bool IsIngevuld(string waarde)
        {
            // Null, empty and whitespace-only strings all count as not filled in, for field values
            // and for messages alike.
            return !string.IsNullOrWhiteSpace(waarde);
        }

        protected void NotifyOfPropertyChange(string property)
        {
            // With no subscribers nothing is raised, so setting a property on an unobserved object
            // only stores the value.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
