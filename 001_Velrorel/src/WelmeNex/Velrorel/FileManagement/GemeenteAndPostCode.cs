/*
 * Holds a postcode and gemeente pair with value equality: two instances are equal when both
 * strings match ordinally and their runtime types are the same. The hash combines both strings,
 * with a null string counting as 0, so equal pairs hash alike.
 */
#region Using directives

using System;
using System.Xml.Serialization;

#endregion Using directives

namespace WelmeNex.Velrorel.FileManagement
{
    [Serializable, System.Runtime.InteropServices.ComVisible(true)]
    public class GemeenteAndPostCode
    {
        public string PostCode { get; set; }
        public string Gemeente { get; set; }

        public GemeenteAndPostCode(string postcode, string gemeente)
        {
            PostCode = postcode;
            Gemeente = gemeente;
        }
        protected bool Equals(GemeenteAndPostCode other)
        {
            return string.Equals(PostCode, other.PostCode) && string.Equals(Gemeente, other.Gemeente);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Comparing runtime types means an instance of a derived class never equals a
            // base-class instance holding the same values.
            if (obj.GetType() != GetType()) return false;
            return Equals((GemeenteAndPostCode)obj);

        }


        public override int GetHashCode()
        {
            unchecked
            {
                return ((PostCode != null ? PostCode.GetHashCode() : 0) * 397) ^ (Gemeente != null ? Gemeente.GetHashCode() : 0);
            }
        }
    }
}
