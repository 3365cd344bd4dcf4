using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    /// <summary>
    /// Screen with the rubrieken of the taxable base; the variant without a base shows nothing.
    /// </summary>
    public interface IBelastbareGrondslagViewModel : IScreen
    {
    }
}
