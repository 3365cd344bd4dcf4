/*
 * A Caliburn.Micro screen that also offers Commit and Cancel operations.
 */
using Caliburn.Micro;

namespace Velrorel.Core.WPF.Domain
{
    public interface IVelrorelToolWindow : IScreen
    {
        void Commit();
        void Cancel();
    }
}
