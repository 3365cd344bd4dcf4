/*
 * Defines two COM-visible value classes of strings. The first holds postcode, plaats, percentage,
 * oudjaar and gewest; the second holds postcode, pct and gewest. Both keep every value as text
 * with settable properties. Both compare and hash by all their fields with the same null-tolerant
 * pattern, so numbers match only as written: "21" and "21.0" are different values.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.FileManagement
{
    [ComVisible(true)]
    public class PostGemeentePctAjrGewest
    {
        private string _postcode;
        private string _plaats;
        private string _oudjaar;
        private string _percentage;
        private string _gewest;

        /// <summary>
        /// The constructor takes percentage before oudjaar, while the fields and properties list
        /// oudjaar first; positional callers must follow the parameter order.
        /// </summary>
        public PostGemeentePctAjrGewest(string postcode, string plaats, string percentage,
            string oudjaar, string gewest)
        {
            _postcode = postcode;
            _plaats = plaats;
            _oudjaar = oudjaar;
            _percentage = percentage;
            _gewest = gewest;
        }

        public string Postcode { get { return _postcode; } set { _postcode = value; } }
        public string Plaats { get { return _plaats; } set { _plaats = value; } }
        public string Oudjaar { get { return _oudjaar; } set { _oudjaar = value; } }
        public string Percentage { get { return _percentage; } set { _percentage = value; } }
        public string Gewest { get { return _gewest; } set { _gewest = value; } }

        #region Equals members
        /// <summary>
        /// A null field matches only a null field. Comparison is ordinal, so case and spacing
        /// count.
        /// </summary>
        public bool Equals(PostGemeentePctAjrGewest obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj._postcode, _postcode) && Equals(obj._plaats, _plaats) &&
                Equals(obj._oudjaar, _oudjaar) && Equals(obj._percentage, _percentage) &&
                Equals(obj._gewest, _gewest);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Matches the exact type only, so an instance of a derived class never equals this
            // one.
            if (obj.GetType() != typeof(PostGemeentePctAjrGewest)) return false;
            return Equals((PostGemeentePctAjrGewest)obj);
        }

        public override int GetHashCode()
        {
            // Multiplies by 397 and XORs in each field's hash, using 0 for null. Equal objects
            // always get equal hashes because the same five fields drive both methods.
            int result = (_postcode != null ? _postcode.GetHashCode() : 0);
            result = (result * 397) ^ (_plaats != null ? _plaats.GetHashCode() : 0);
            result = (result * 397) ^ (_oudjaar != null ? _oudjaar.GetHashCode() : 0);
            result = (result * 397) ^ (_percentage != null ? _percentage.GetHashCode() : 0);
            result = (result * 397) ^ (_gewest != null ? _gewest.GetHashCode() : 0);
            return result;
        }
        #endregion
    }

    [ComVisible(true)]
    public class PostPctGewest
    {
        private string _postcode;
        private string _pct;
        private string _gewest;

        /// <summary>
        /// Because of the exact-type check, an instance of this class never equals a
        /// PostGemeentePctAjrGewest, even with the same postcode and gewest.
        /// </summary>
        public PostPctGewest(string postcode, string pct, string gewest)
        {
            _postcode = postcode;
            _pct = pct;
            _gewest = gewest;
        }

        public string Postcode { get { return _postcode; } set { _postcode = value; } }
        public string Pct { get { return _pct; } set { _pct = value; } }
        public string Gewest { get { return _gewest; } set { _gewest = value; } }

        #region Equals members
        public bool Equals(PostPctGewest obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj._postcode, _postcode) && Equals(obj._pct, _pct) && Equals(obj._gewest, _gewest);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(PostPctGewest)) return false;
            return Equals((PostPctGewest)obj);
        }

        public override int GetHashCode()
        {
            // With all three fields null the hash is 0; with only postcode set to hash h, the
            // result is h * 397 * 397.
            int result = (_postcode != null ? _postcode.GetHashCode() : 0);
            result = (result * 397) ^ (_pct != null ? _pct.GetHashCode() : 0);
            result = (result * 397) ^ (_gewest != null ? _gewest.GetHashCode() : 0);
            return result;
        }
        #endregion
    }
}
