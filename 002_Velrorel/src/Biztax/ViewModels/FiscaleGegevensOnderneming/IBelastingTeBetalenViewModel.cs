using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    /// <summary>
    /// Screen with the tax to pay.
    /// </summary>
    public interface IBelastingTeBetalenViewModel : IScreen
    {
    }
}
