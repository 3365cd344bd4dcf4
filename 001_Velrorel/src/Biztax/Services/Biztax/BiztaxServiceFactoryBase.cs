/*
 * Builds a BiztaxWriterService for one dossier, Biztax module and export kind.
 * XbrlAangifteMappingServiceFactory supplies the module-specific mapping service, fact writer,
 * string provider and taxonomy provider. The XbrlAangifte is built from that mapping service. One
 * XbrlFormatter, XbrlMappingService and XbrlWriter are then passed to both the aangifte writer and
 * the dossier writer, so both use the same formatting and value-writing objects.
 */
using Velrorel.Biztax.Aangiftes.XbrlMappings;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Xbrl;
using Velrorel.Biztax.Services.Xbrl.ModuleMappings;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Biztax
{
    public class BiztaxServiceFactoryBase
    {
        public BiztaxWriterService CreateFor(IDossierBiztaxModule dossier, BiztaxModules module, XbrlExport xbrlExport)
        {
            var xbrlAangifteMappingServiceFactory = new XbrlAangifteMappingServiceFactory();
            var xbrlMappingService = xbrlAangifteMappingServiceFactory.CreateMappingService(module);
            var xbrlRubriekFactWriterService = xbrlAangifteMappingServiceFactory.CreateRubriekFactWriterService(module, dossier);
            var xbrlAangifteStringProvider = xbrlAangifteMappingServiceFactory.GetXbrlAangifteString(module);
            var taxonomyProvider = xbrlAangifteMappingServiceFactory.CreateXbrlTaxonomyProvider(module);

            var xbrlAangifteFactory = new XbrlAangifteFactory();
            var xbrlAangifte = xbrlAangifteFactory.Create(xbrlMappingService);
            
            // Only the two FirstSoftware export kinds get the VerworpenUitgaven bijlage table. It
            // is added to xbrlAangifte before that object is passed to both writers below.
            if (xbrlExport==XbrlExport.FirstSoftwareXbrlExport || xbrlExport == XbrlExport.FirstSoftwareXbrlInVelrorelFile)
            {
                AddDetailVerworpenUitgavenXbrlMapping(xbrlAangifte);
            }

            var base64Encoder = new Base64Encoder();
            var xbrlFormatter = new XbrlFormatter();
            var xbrlValueWriter = new XbrlMappingService(xbrlFormatter);
            var xbrlWriter = new XbrlWriter(xbrlValueWriter);

            // A null NationaalNr becomes an empty string, and dots and spaces are stripped, so
            // "12.34 56" becomes "123456". The code dereferences dossier, its
            // DossierInfoVennootschap and its HoofdAangifte, so all three must be non-null.
            var nationaalNummer = (dossier.DossierInfoVennootschap.NationaalNr ?? string.Empty).Replace(".", "").Replace(" ", "");
            var xbrlAangifteWriter = new XbrlAangifteWriter(xbrlAangifte, xbrlWriter, xbrlValueWriter, xbrlFormatter, nationaalNummer,
                                                            dossier.HoofdAangifte.StartDate, dossier.HoofdAangifte.EndDate,
                                                            xbrlRubriekFactWriterService, xbrlExport);

            var xbrlDossierWriter = new XbrlDossierWriter(xbrlAangifte, base64Encoder, xbrlWriter, xbrlAangifteWriter, xbrlValueWriter, xbrlFormatter, xbrlAangifteStringProvider, taxonomyProvider, xbrlExport);
            return new BiztaxWriterService(xbrlDossierWriter,dossier);
        }

        private static void AddDetailVerworpenUitgavenXbrlMapping(XbrlAangifte xbrlAangifte)
        {
            var detailVerworpenUitgavenXbrlTable = new VerworpenUitgavenXbrlTable();
            // The table is added to the bijlage that AddBijlage creates for VerworpenUitgaven on
            // the given aangifte.
            detailVerworpenUitgavenXbrlTable.AddTo(xbrlAangifte.AddBijlage(BiztaxAangifteNummers.VerworpenUitgaven));    
        }
    }
}
