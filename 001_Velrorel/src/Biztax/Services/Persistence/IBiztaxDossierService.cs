/*
 * Exposes a dossier id string and its BiztaxModules value, both read-only.
 */
using Velrorel.Core.Domain;

namespace Velrorel.Biztax.Services.Persistence {
    public interface IBiztaxDossierService {
        string DossierId { get; }
        BiztaxModules Module { get; }
    }
}
