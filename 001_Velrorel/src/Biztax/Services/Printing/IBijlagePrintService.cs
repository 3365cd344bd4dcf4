/*
 * Prints one bijlage on its own, selected by BiztaxAangifteNummers.
 */
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Services.Printing {

    public interface IBijlagePrintService {
        void PrintBijlageAsStandAlone(BiztaxAangifteNummers aangifteNummer);
        
    }

}
