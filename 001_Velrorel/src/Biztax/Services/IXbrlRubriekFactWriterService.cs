/*
 * Decides for each IRubriek whether an XBRL fact should be written for it.
 */
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services {
    public interface IXbrlRubriekFactWriterService {
        bool ShouldWriteFact(IRubriek rubriek);
    }
}
