/*
 * Tool-window screen contract. Set receives an IAangifteMetConstraints and a Berekeningsprotocol;
 * Bereken takes no arguments and returns nothing, so it acts on state the implementation already
 * holds.
 */
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Venb.ViewModels.Hulpschermen
{
    public interface IOptimalisatieVoorafbetalingenViewModel : IToolWindowContentScreen
    {
        void Set(IAangifteMetConstraints aangifte, Berekeningsprotocol protocol);
        void Bereken();
    }
}
