using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// Screen that gathers Biztax files into one group filing.
    /// </summary>
    public interface IBiztaxInGroepAanmakenViewModel : IScreen
    {
    }
}
