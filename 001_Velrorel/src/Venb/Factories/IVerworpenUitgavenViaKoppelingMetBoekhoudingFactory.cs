using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;

namespace Velrorel.Venb.Factories
{
    /// <summary>
    /// Factory om het VerworpenUitgavenBoekhoudingViewModel voor een dossier te maken.
    /// </summary>
    public interface IVerworpenUitgavenViaKoppelingMetBoekhoudingFactory
    {
        /// <summary>
        /// Needs the whole dossier, unlike IVerworpenUitgavenVenbViewModelFactory's first method,
        /// which takes IVerworpenUitgaven directly.
        /// </summary>
        IVerworpenUitgavenBoekhoudingViewModel Create(IDossierVenb dossier);
    }
}
