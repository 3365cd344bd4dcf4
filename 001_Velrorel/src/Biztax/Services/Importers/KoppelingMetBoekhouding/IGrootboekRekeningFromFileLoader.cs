/*
 * Reads GrootboekRekening entries from a file name, and separately gives a bool format check for a
 * file name.
 */
using System.Collections.Generic;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding {
    public interface IGrootboekRekeningFromFileLoader {
        IList<GrootboekRekening> Load(string filename);
        bool IsAdsolutFile(string filename);
    }
}
