/*
 * Turns a message element of Exact Online XML into its type attribute and the text of its
 * Description child.
 */
using System.Xml.XPath;

namespace Velrorel.Biztax.Entities.ExactOnline
{
    public class ExactOnlineMessage
    {
        public string MessageType { get; set; }

        public string Description { get; set; }

        internal static ExactOnlineMessage FromExactXml(XPathNavigator nav)
        {
            var type = nav.GetAttribute("type", string.Empty);

            var descriptionIterator = nav.Select("Description");
            var description = descriptionIterator.Current.Value;
            // The loop leaves description holding the value of the last Description child it
            // reaches.
            while (descriptionIterator.MoveNext())
            {
                description = descriptionIterator.Current.Value;
            }

            return new ExactOnlineMessage {MessageType = type, Description = description};
        }
    }
}
