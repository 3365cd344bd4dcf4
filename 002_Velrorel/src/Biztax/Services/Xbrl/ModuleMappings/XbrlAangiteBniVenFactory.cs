using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    /// <summary>
    /// Builds the BniVen return with the BniVen mapping service.
    /// </summary>
    public class XbrlAangiteBniVenFactory : IFactory<XbrlAangifte>
    {
        public XbrlAangifte Create()
        {
            return new XbrlAangifteFactory().Create(new XbrlMappingServiceBniVen());
        }
    }
}
