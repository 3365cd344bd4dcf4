/*
 * Contract for a tool-window content screen that takes a Bijlage328L through Set and exposes a
 * read-only AangifteNummer.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    using Aangiftes.Entities.Bijlagen;
    using Core.Domain.Biztax;

    public interface IAangifte328LViewModel : Core.WPF.Windows.ViewModels.IToolWindowContentScreen
    {
        BiztaxAangifteNummers AangifteNummer { get; }

        void Set(Bijlage328L bijlage);
    }
}
