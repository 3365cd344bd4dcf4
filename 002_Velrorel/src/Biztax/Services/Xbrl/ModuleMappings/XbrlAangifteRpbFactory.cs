/*
 * Creates the Rpb return on each call by handing a new Rpb mapping service to a fresh
 * XbrlAangifteFactory.
 */
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    public class XbrlAangifteRpbFactory : IFactory<XbrlAangifte>
    {
        public XbrlAangifte Create()
        {
            return new XbrlAangifteFactory().Create(new XbrlMappingServiceRpb());
        }
    }
}
