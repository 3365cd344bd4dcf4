/*
 * Writes a schema reference into the given SimpleXmlWriter.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Services {
    public interface IXbrlTaxonomyProvider {
        void AddSchemaReference(SimpleXmlWriter simpleXmlWriter);
    }
}
