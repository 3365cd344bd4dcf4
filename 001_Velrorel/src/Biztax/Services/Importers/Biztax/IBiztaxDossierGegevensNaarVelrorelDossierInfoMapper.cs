/*
 * Converts imported BiztaxDossierGegevens into an IDossierInfoVennootschap, one input giving one
 * result.
 */
using Velrorel.Biztax.Entities.Biztax;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Importers.Biztax {
    public interface IBiztaxDossierGegevensNaarVelrorelDossierInfoMapper {
        IDossierInfoVennootschap Map(BiztaxDossierGegevens biztaxgegevens);
    }
}
