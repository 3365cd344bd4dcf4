/*
 * A tool-window screen for one Bijlage275B. Set hands it the entity, and AangifteNummer is
 * read-only.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public interface IAangifte275BViewModel : IToolWindowContentScreen
    {
        BiztaxAangifteNummers AangifteNummer { get; }

        void Set(Bijlage275B bijlage);
    }
}
