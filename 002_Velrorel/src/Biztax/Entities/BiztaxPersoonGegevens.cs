/*
 * Holds a contact person's name, function, address, phone or fax parts and email for Biztax
 * contact data. Most setters store the value and raise PropertyChanged; Postcode and Gemeente do
 * so only when the value differs, and Land raises nothing. Equality and hashing compare values
 * across all sixteen backing fields, and CreateCopy gives a field-by-field duplicate. The type is
 * marked serializable, but its event subscribers are excluded.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Entities
{
    [Serializable]
    public class BiztaxPersoonGegevens : IBiztaxPersoonGegevens, IEquatable<BiztaxPersoonGegevens>, INotifyPropertyChanged
    {
        private string _naam;
        private string _voorNaam;
        private string _functie;
        private AddressType _aardAdres;
        private string _straat;
        private string _straatNummer;
        private string _straatNummerBus;
        private string _postcode;
        private string _gemeente;
        private Country _land;
        private bool _isTelefoonNummer;
        private string _telefoonOfFaxLand;
        private string _telefoonOfFaxZone;
        private string _telefoonOfFaxLokaalNummer;
        private string _telefoonOfFaxToetstelNummer;
        private string _email;
        /// <summary>
        /// The event's backing field is left out of serialization, so handlers are not serialized
        /// with the data and a deserialized instance starts with no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public string Naam
        {
            get { return _naam; }
            set
            {
                _naam = value;
                NotifyOfPropertyChange("Naam");
            }
        }

        public string VoorNaam
        {
            get { return _voorNaam; }
            set
            {
                _voorNaam = value;
                NotifyOfPropertyChange("VoorNaam");
            }
        }

        public string Functie
        {
            get { return _functie; }
            set
            {
                _functie = value;
                NotifyOfPropertyChange("Functie");
            }
        }

        public AddressType AardAdres
        {
            get { return _aardAdres; }
            set
            {
                _aardAdres = value;
                NotifyOfPropertyChange("AardAdres");
            }
        }

        public string Straat
        {
            get { return _straat; }
            set
            {
                _straat = value;
                NotifyOfPropertyChange("Straat");
            }
        }

        public string StraatNummer
        {
            get { return _straatNummer; }
            set
            {
                _straatNummer = value;
                NotifyOfPropertyChange("StraatNummer");
            }
        }

        public string StraatNummerBus
        {
            get { return _straatNummerBus; }
            set
            {
                _straatNummerBus = value;
                NotifyOfPropertyChange("StraatNummerBus");
            }
        }

        public string Postcode
        {
            get { return _postcode; }
            set
            {
                // Assigning the same postcode again raises no PropertyChanged; string inequality
                // here is ordinal, so a change in letter case alone still notifies.
                if (value != _postcode)
                {
                    _postcode = value;
                    NotifyOfPropertyChange("Postcode");
                }
            }
        }

        public string Gemeente
        {
            get { return _gemeente; }
            set
            {
                if (value != _gemeente)
                {
                    _gemeente = value;
                    NotifyOfPropertyChange("Gemeente");
                }
            }
        }
        /// <summary>
        /// Enkel Belgie is toegelaten omdat er telefoonnummers zijn (BE-Code)
        /// </summary>
        public Country Land
        {
            // The getter returns CountryCode_BE whatever was assigned, while the setter still
            // stores the value in _land; Equals and GetHashCode use that stored field, not this
            // getter.
            get { return Country.CountryCode_BE; }
            set
            {
                // No PropertyChanged is raised for Land.
                _land = value;
            }
        }

        public bool IsTelefoonNummer
        {
            get { return _isTelefoonNummer; }
            set
            {
                _isTelefoonNummer = value;
                NotifyOfPropertyChange("IsTelefoonNummer");
            }
        }

        public string TelefoonOfFaxLand
        {
            get { return _telefoonOfFaxLand; }
            set
            {
                _telefoonOfFaxLand = value;
                NotifyOfPropertyChange("TelefoonOfFaxLand");
            }
        }

        public string TelefoonOfFaxZone
        {
            get { return _telefoonOfFaxZone; }
            set
            {
                _telefoonOfFaxZone = value;
                NotifyOfPropertyChange("TelefoonOfFaxZone");
            }
        }

        public string TelefoonOfFaxLokaalNummer
        {
            get { return _telefoonOfFaxLokaalNummer; }
            set
            {
                _telefoonOfFaxLokaalNummer = value;
                NotifyOfPropertyChange("TelefoonOfFaxLokaalNummer");
            }
        }

        public string TelefoonOfFaxToetstelNummer
        {
            get { return _telefoonOfFaxToetstelNummer; }
            set
            {
                _telefoonOfFaxToetstelNummer = value;
                NotifyOfPropertyChange("TelefoonOfFaxToetstelNummer");
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                _email = value;
                NotifyOfPropertyChange("Email");
            }
        }

        /// <summary>
        /// Naam and VoorNaam start as empty strings and IsTelefoonNummer as true, and every other
        /// string field starts null. No handler can be attached yet, so these assignments raise no
        /// events.
        /// </summary>
        public BiztaxPersoonGegevens()
        {
            IsTelefoonNummer = true;
            Naam = string.Empty;
            VoorNaam = string.Empty;
        }

        //Update property for Property Changed
        protected void NotifyOfPropertyChange(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>
        /// MemberwiseClone copies every field, including the PropertyChanged delegate, so the copy
        /// starts with the same subscribers as the original; string fields refer to the same
        /// immutable instances.
        /// </summary>
        public IBiztaxPersoonGegevens CreateCopy()
        {
            return (BiztaxPersoonGegevens)MemberwiseClone();
        }

        /// <summary>
        /// Compares all sixteen backing fields. Strings use string.Equals, which is ordinal and
        /// treats two nulls as equal, and _land uses static object.Equals, which also accepts
        /// nulls. The event plays no part in equality.
        /// </summary>
        public bool Equals(BiztaxPersoonGegevens other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return string.Equals(_naam, other._naam) && string.Equals(_voorNaam, other._voorNaam) && string.Equals(_functie, other._functie) && 
                _aardAdres == other._aardAdres && string.Equals(_straat, other._straat) && string.Equals(_straatNummer, other._straatNummer) && 
                string.Equals(_straatNummerBus, other._straatNummerBus) && string.Equals(_postcode, other._postcode) && string.Equals(_gemeente, other._gemeente) && 
                Equals(_land, other._land) && _isTelefoonNummer.Equals(other._isTelefoonNummer) && string.Equals(_telefoonOfFaxLand, other._telefoonOfFaxLand) && 
                string.Equals(_telefoonOfFaxZone, other._telefoonOfFaxZone) && string.Equals(_telefoonOfFaxLokaalNummer, other._telefoonOfFaxLokaalNummer) && 
                string.Equals(_telefoonOfFaxToetstelNummer, other._telefoonOfFaxToetstelNummer) && string.Equals(_email, other._email);
        }

        /// <summary>
        /// Requires exactly the same runtime type, so an instance of a derived class never equals a
        /// base instance even when all fields match; otherwise it delegates to the typed Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            if (obj.GetType() != GetType())
                return false;

            return Equals((BiztaxPersoonGegevens)obj);
        }

        /// <summary>
        /// Folds in the same sixteen fields as Equals, so equal objects get equal hash codes. At
        /// each step the running value is multiplied by 397 and XORed with the next field's hash,
        /// and null strings contribute 0. For example, if Naam and VoorNaam are both null, the
        /// first two steps give 0 and (0 * 397) ^ 0 = 0. unchecked makes the multiplication wrap on
        /// overflow instead of throwing, even in a checked build. Because every field is mutable,
        /// the hash changes when any property is set, so an instance must not be modified while it
        /// is stored as a dictionary key or in a set.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (_naam != null ? _naam.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_voorNaam != null ? _voorNaam.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_functie != null ? _functie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)_aardAdres;
                hashCode = (hashCode * 397) ^ (_straat != null ? _straat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_straatNummer != null ? _straatNummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_straatNummerBus != null ? _straatNummerBus.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_postcode != null ? _postcode.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_gemeente != null ? _gemeente.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _land.GetHashCode();
                hashCode = (hashCode * 397) ^ _isTelefoonNummer.GetHashCode();
                hashCode = (hashCode * 397) ^ (_telefoonOfFaxLand != null ? _telefoonOfFaxLand.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_telefoonOfFaxZone != null ? _telefoonOfFaxZone.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_telefoonOfFaxLokaalNummer != null ? _telefoonOfFaxLokaalNummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_telefoonOfFaxToetstelNummer != null ? _telefoonOfFaxToetstelNummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_email != null ? _email.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
