/*
 * Builds an administration record from one Exact XML node by walking its direct children. Each
 * child is copied into the public, writable instance property whose name equals the child's
 * element name, found by reflection. A child with text supplies that text. An empty child supplies
 * its "code" attribute. Children whose names match no property are skipped, so elements this class
 * does not know never stop the parse.
 */
using System.Linq;
using System.Reflection;
using System.Xml.XPath;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public class ExactOnlineAdministration
    {
        public string Name { get; set; }
        public string AddressLine1 { get; set; }
        public string Postcode { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Currency { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string HomePage { get; set; }
        public string VATNumber { get; set; }
        public string ChamberOfCommerce { get; set; }
        public string ActivitySector { get; set; }
        public string BusinessType { get; set; }
        public string StartDate { get; set; }

        public static ExactOnlineAdministration FromExactXml(XPathNavigator nav)
        {
            var admin = new ExactOnlineAdministration();
            // XPathNodeType.All also yields text and comment children; their names match no
            // property, so TryFindPropertyname skips them.
            var iterator = nav.SelectChildren(XPathNodeType.All);
            while (iterator.MoveNext())
            {
                var nodename = iterator.Current.Name;
                var value = iterator.Current.Value;

                // Value is the concatenated text of the element and its descendants. For example,
                // <Country code="BE"/> has an empty Value, so Country becomes "BE". An empty
                // element without a code attribute sets the property to the empty string that
                // GetAttribute returns.
                if (string.IsNullOrEmpty(value)) SetNodeAttribute(iterator.Current, nodename, admin);
                else SetNodeValue(nodename, value, admin);
            }

            return admin;
        }

        private static void SetNodeAttribute(XPathNavigator navigator, string nodename, ExactOnlineAdministration administration)
        {
            var nodeValue = navigator.GetAttribute("code", string.Empty);
            PropertyInfo propertyInfo;
            if (TryFindPropertyname(nodename, administration, out propertyInfo)) propertyInfo.SetValue(administration, nodeValue, null); 
        }

        private static void SetNodeValue(string propertyname, string propertyValue, ExactOnlineAdministration administration)
        {
            PropertyInfo propertyInfo;
            if (TryFindPropertyname(propertyname, administration, out propertyInfo)) propertyInfo.SetValue(administration, propertyValue, null);
        }

        /// <summary>
        /// Name matching is case-sensitive and limited to public instance properties with a setter.
        /// Every such property here is a string, so SetValue always receives a matching type.
        /// </summary>
        private static bool TryFindPropertyname(string propertyname, ExactOnlineAdministration administration, out PropertyInfo propertyInfo)
        {
            propertyInfo = administration.GetType().GetProperty(propertyname, BindingFlags.Public | BindingFlags.Instance);
            if (null != propertyInfo && propertyInfo.CanWrite)
            {
                return true;
            }
            return false;
        }
    }
}
