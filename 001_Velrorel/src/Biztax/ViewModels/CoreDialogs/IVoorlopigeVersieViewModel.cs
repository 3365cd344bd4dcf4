/*
 * Caliburn.Micro screen whose title and content strings are supplied through Set.
 */
namespace Velrorel.Biztax.ViewModels.CoreDialogs {
    using Caliburn.Micro;

    public interface IVoorlopigeVersieViewModel : IScreen
    {
        void Set(string title, string content);
    }
}
