/*
 * Imports data from a file name; its single method returns nothing.
 */
namespace Velrorel.Biztax.Services.Importers {

    public interface IDataImporter {
        void Import(string filename);
    }

}
