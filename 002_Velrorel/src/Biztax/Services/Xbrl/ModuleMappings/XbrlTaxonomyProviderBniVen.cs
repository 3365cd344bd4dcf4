/*
 * Writes the link:schemaRef element for the BniVen return. It points xlink:href at the nrcorp
 * schema file and sets xlink:type to simple.
 */
namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    public class XbrlTaxonomyProviderBniVen : IXbrlTaxonomyProvider
    {
        public void AddSchemaReference(SimpleXmlWriter simpleXmlWriter)
        {
            simpleXmlWriter.AddElement(
                "link", "schemaRef",
                w =>
                w.AddAttribute("xlink", "href", "be-tax-inc-nrcorp-2021-04-30.xsd").AddAttribute(
                    "xlink", "type", "simple"));
        }
    }
}
