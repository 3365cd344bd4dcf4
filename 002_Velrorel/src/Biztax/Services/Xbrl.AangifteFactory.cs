/*
 * Picks the module-specific XBRL services for a tax return module. All four methods switch on the
 * same BiztaxModules value: Rpb and BniVen get their own implementations, and every other value
 * falls through to the Venb variant. A caller gets a matching set of services only if it passes
 * the same module to each method, and a new module needs a case in all four switches or it
 * silently gets the Venb behaviour.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Xbrl.ModuleMappings;
using Velrorel.Core.Domain;


namespace Velrorel.Biztax.Services
{
    public class XbrlAangifteMappingServiceFactory
    {
        public IXbrlMappingService CreateMappingService(BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.Rpb:
                    return new XbrlMappingServiceRpb();
                case BiztaxModules.BniVen:
                    return new XbrlMappingServiceBniVen();
                default:
                    return new XbrlMappingServiceVenb();
            }

        }
        /// <summary>
        /// The dossier goes to the constructor of the fact writer. This is the only factory method
        /// here that needs it.
        /// </summary>
        public IXbrlRubriekFactWriterService CreateRubriekFactWriterService(BiztaxModules module, IDossierBiztaxModule dossier)
        {
            switch (module)
            {
                case BiztaxModules.Rpb:
                    return new XbrlRubriekFactWriterServiceRpb(dossier);
                case BiztaxModules.BniVen:
                    return new XbrlRubriekFactWriterServiceBniVen(dossier);
                default:
                    return new XbrlRubriekFactWriterServiceVenb(dossier);
            }

        }
        public IXbrlTaxonomyProvider CreateXbrlTaxonomyProvider(BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.Rpb:
                    return new XbrlTaxonomyProviderRpb();
                case BiztaxModules.BniVen:
                    return new XbrlTaxonomyProviderBniVen();
                default:
                    return new XbrlTaxonomyProviderVenb();
            }

        }
        public IXbrlAangifteStringProvider GetXbrlAangifteString(BiztaxModules module)
        {
            switch (module)
            {
                case BiztaxModules.Rpb:
                    return new RpbXbrlAangifteStringProvider();
                case BiztaxModules.BniVen:
                    return new BniVenXbrlAangifteString();
                default:
                    return new VenbXbrlAangifteString();
            }

        }
    }
}
