using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    /// <summary>
    /// Screen with the prepayments of the year.
    /// </summary>
    public interface IVoorafbetalingenViewModel : IScreen
    {
    }
}
