/*
 * Declares two writers: one targets a file name and returns a bool, the other writes a given
 * dossier to a stream.
 */
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Services.Xbrl
{
    public interface IBiztaxWriterService
    {
        bool WriteBiztax(string filename);

        void WriteBiztax(System.IO.Stream destination, IDossierBiztaxModule dossier);
    }
}
