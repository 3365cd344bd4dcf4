/*
 * Declares a parameterless factory for IBiztaxWriterService, along with the XbrlExport enum, whose
 * three members have explicit values 0, 1 and 2.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Services.Biztax {
    public interface IBiztaxWriterServiceFactory {
        IBiztaxWriterService Create();
    }

    public enum XbrlExport {
        Biztax = 0,
        FirstSoftwareXbrlInVelrorelFile = 1,
        FirstSoftwareXbrlExport = 2
    }
}
