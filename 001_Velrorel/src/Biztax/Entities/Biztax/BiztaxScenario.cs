/*
 * Holds one scenario dimension and its value exactly as given. It also holds both with any
 * namespace prefix removed, worked out once in the constructor. Null arguments are rejected.
 * MappedRubriekId and IsFixedDimension are not set here and keep their defaults until someone
 * assigns them.
 */
using System;
using System.Linq;

namespace Velrorel.Biztax.Entities.Biztax
{
    public class BiztaxScenario
    {
        public string Dimension { get; set; }

        public string Value { get; set; }

        public string DimensionWithoutPrefix { get; set; }

        public string ValueWithoutPrefix { get; set; }

        public int MappedRubriekId { get; set; }

        public bool IsFixedDimension { get; set; }

        public BiztaxScenario(string dimension, string value)
        {
            if (dimension == null) throw new ArgumentNullException("dimension");
            if (value == null) throw new ArgumentNullException("value");

            Dimension = dimension;
            Value = value;
            DimensionWithoutPrefix = RemoveNamespacePrefix(dimension);
            ValueWithoutPrefix = RemoveNamespacePrefix(value);
        }

        public string RemoveNamespacePrefix(string value)
        {
            if (value == null) throw new ArgumentNullException("value");

            // Split always returns at least one element, so the part after the last colon is
            // returned. For example, "d-ty:Member" gives "Member", "a:b:c" gives "c", a string
            // without a colon comes back whole, and "a:" gives an empty string.
            var splittedString = value.Split(':');
            if (splittedString.Length != 0) return splittedString.Last();
            return value;
        }
    }
}
