/*
 * Caliburn.Micro screen exposing an editable FileName plus read-only IsValidPath, SizeOfFile text
 * and SizeOfFileInMb values.
 */
namespace Velrorel.Biztax.ViewModels.Biztax {
    using Caliburn.Micro;

    public interface IBiztaxBijlageToevoegenViewModel : IScreen
    {
        string FileName { get; set; }
        bool IsValidPath { get; }
        string SizeOfFile { get; }
        double SizeOfFileInMb { get; }
    }
}
