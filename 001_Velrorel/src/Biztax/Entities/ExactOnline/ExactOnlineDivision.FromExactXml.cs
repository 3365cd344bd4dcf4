/*
 * Builds an ExactOnlineDivision from a division element of Exact Online XML. Code and HID come
 * from attributes, IsCurrent from the Current attribute, and Description from the first
 * Description child. Parameters is left unset here.
 */
using System.Xml.XPath;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public partial class ExactOnlineDivision
    {
        public string Description { get; set; }

        public string Code { get; set; }

        public string HID { get; set; }

        public bool IsCurrent { get; set; }

        public string GetCodeWithDescription
        {
            get
            {
                // For example, Code "100" and Description "Main" give "100 - Main".
                return string.Format("{0} - {1}", Code, Description);
            }
        }

        public ExactOnlineParameters Parameters { get; set; }

        public static ExactOnlineDivision FromExactXml(XPathNavigator nav)
        {
            var division = new ExactOnlineDivision
            {
                Code = nav.GetAttribute("Code", string.Empty),
                HID = nav.GetAttribute("HID", string.Empty)
            };

            var currentStr = nav.GetAttribute("Current", string.Empty);
            bool current;
            // IsCurrent is true only for text that bool.TryParse reads as true, such as "true" or
            // "True". A missing attribute gives an empty string and so false.
            division.IsCurrent = bool.TryParse(currentStr, out current) && current;

            XPathNodeIterator descriptionIterator = nav.Select("Description");
            // Without a Description child, Description stays null.
            if (descriptionIterator.MoveNext())
                division.Description = descriptionIterator.Current.Value;

            return division;
        }
    }
}
