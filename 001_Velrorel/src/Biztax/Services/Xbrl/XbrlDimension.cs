/*
 * Pairs a string value with its dimension type, which builds the context-name id and writes the
 * XML. A null or empty value counts as invalid.
 */
#region

using System.Text.RegularExpressions;

#endregion

namespace Velrorel.Biztax.Services.Xbrl
{
    public class XbrlDimension
    {
        public static Regex IdRegex = new Regex(@"[^a-zA-Z0-9_\-\.]");
        public string Value { get; set; }

        public XbrlDimensionType DimensionType { get; private set; }

        public XbrlDimension(XbrlDimensionType xbrlDimensionType)
        {
            DimensionType = xbrlDimensionType;
        }

        public string GetIdForContextName()
        {
            // Removes every character other than letters, digits, underscore, hyphen and dot, so
            // "a b/c" becomes "abc".
            return IdRegex.Replace(DimensionType.GetIdForContextName(Value), "");
        }

        public void Write(SimpleXmlWriter simpleXmlWriter)
        {
            DimensionType.Write(simpleXmlWriter, Value);
        }

        public bool IsInvalid()
        {
            return string.IsNullOrEmpty(Value);
        }
    }
}
