/*
 * Creates the Venb return on each call by handing a new Venb mapping service to a fresh
 * XbrlAangifteFactory.
 */
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    public class XbrlAangiteVenbFactory : IFactory<XbrlAangifte>
    {
        public XbrlAangifte Create()
        {
            return new XbrlAangifteFactory().Create(new XbrlMappingServiceVenb());
        }
    }
}
