using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Xbrl.ModuleMappings
{
    /// <summary>
    /// BniVen shares the Venb mapping service, so changes to the Venb mappings also change BniVen
    /// output.
    /// </summary>
    public class XbrlAangiteBniVenFactory : IFactory<XbrlAangifte>
    {
        public XbrlAangifte Create()
        {
            return new XbrlAangifteFactory().Create(new XbrlMappingServiceVenb());
        }
    }
}
