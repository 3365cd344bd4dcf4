/*
 * Returns the IPrintout for one bijlage of the dossier, chosen by BiztaxAangifteNummers.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services {
    public interface IBijlageFromDossierService {
        IPrintout GetPrintout(BiztaxAangifteNummers aangifteNummer);
    }
}
