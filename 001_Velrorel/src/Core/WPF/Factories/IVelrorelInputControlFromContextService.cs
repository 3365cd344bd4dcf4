/*
 * Factory contract that turns an IContext into an IRubriekViewModel.
 */
using Velrorel.Core.Domain.Concepts;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Core.WPF.Factories
{
    public interface IVelrorelInputControlFromContextService
    {
        IRubriekViewModel Create(IContext context);
    }
}
