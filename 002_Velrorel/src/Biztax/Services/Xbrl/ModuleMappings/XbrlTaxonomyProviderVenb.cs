/*
 * Writes the link:schemaRef element for the Venb return. It points xlink:href at the rcorp schema
 * file and sets xlink:type to simple.
 */
namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    public class XbrlTaxonomyProviderVenb : IXbrlTaxonomyProvider
    {
        public void AddSchemaReference(SimpleXmlWriter simpleXmlWriter)
        {
            simpleXmlWriter.AddElement(
                "link", "schemaRef",
                w => w.AddAttribute("xlink", "href", "be-tax-inc-rcorp-2021-04-30.xsd").AddAttribute(
                    "xlink", "type", "simple"));
        }
    }
}
