/*
 * Creates an IGrootboekRekeningFromFileLoader for the given file name.
 */
namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding {
    public interface IGrootboekRekeningFromFileLoaderFactory {
        IGrootboekRekeningFromFileLoader Create(string filename);
    }
}
