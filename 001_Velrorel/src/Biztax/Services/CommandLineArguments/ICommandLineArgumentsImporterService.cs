/*
 * Accepts the raw command-line string array for loading and returns nothing.
 */
namespace Velrorel.Biztax.Services.CommandLineArguments {
    public interface ICommandLineArgumentsImporterService {
        void LoadCommandLineArguments(string[] args);
    }
}
