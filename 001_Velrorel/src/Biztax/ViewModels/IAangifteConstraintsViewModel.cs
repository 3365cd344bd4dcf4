/*
 * A screen that receives an aangifte and its constraints together in a single Set call.
 */
using Velrorel.Core.Domain.Constraints;
using Caliburn.Micro;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.ViewModels
{
    public interface IAangifteConstraintsViewModel : IScreen
    {
        void Set(IAangifte aangifte, IAangifteConstraints constraints);
    }
}
