/*
 * Contract for a tool-window content screen that takes a Bijlage276P through Set and exposes a
 * read-only AangifteNummer.
 */
namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    using Aangiftes.Entities.Bijlagen;
    using Core.Domain.Biztax;

    public interface IAangifte276PViewModel : Core.WPF.Windows.ViewModels.IToolWindowContentScreen
    {
        BiztaxAangifteNummers AangifteNummer { get; }

        void Set(Bijlage276P bijlage);
    }
}
