using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    /// <summary>
    /// Screen with the details of the current financial year.
    /// </summary>
    public interface IInlichtingenHuidigBoekjaarViewModel : IScreen
    {
    }
}
