using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    /// <summary>
    /// Screen with the founding details of the company.
    /// </summary>
    public interface IInlichtingenOprichtingViewModel : IScreen
    {
    }
}
