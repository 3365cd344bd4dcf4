/*
 * Adds a mapping for the given XbrlAangifte and returns nothing.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Services {
    public interface IXbrlMappingService {
        void AddMapping(XbrlAangifte aangifte);
    }
}
