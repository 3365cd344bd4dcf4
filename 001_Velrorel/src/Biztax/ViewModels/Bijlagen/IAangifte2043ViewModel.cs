/*
 * A tool-window screen for one Bijlage2043. Set hands it the entity, and AangifteNummer is
 * read-only.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public interface IAangifte2043ViewModel : IToolWindowContentScreen
    {
        BiztaxAangifteNummers AangifteNummer { get; }

        void Set(Bijlage2043 bijlage);
    }
}
