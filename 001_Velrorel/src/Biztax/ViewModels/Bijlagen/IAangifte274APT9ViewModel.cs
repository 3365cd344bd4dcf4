/*
 * A tool-window screen for one Bijlage274APT9. Set hands it the entity, and AangifteNummer is
 * read-only.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public interface IAangifte274APT9ViewModel : IToolWindowContentScreen
    {
        BiztaxAangifteNummers AangifteNummer { get; }

        void Set(Bijlage274APT9 bijlage);
    }
}
